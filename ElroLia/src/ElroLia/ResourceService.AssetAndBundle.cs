/*
 * Partial ResourceService methods that read and change one-to-one and one-to-many associations
 * between assets or bundles and other resources, and that save and delete bundles. Each
 * association kind is addressed by name: getters pass the name to
 * ServiceHelper.GetAssociatedResourcesForParent, and writers turn it into a GUID with
 * EnumHelper.GetGuidForEnum for ResourceModelService.BreakAssociation or FormAssociation. Every
 * object-taking overload just forwards the object's Id to its ById twin. Set methods call their
 * Clear twin before forming the new link, so the server sees a break and then a form, and an
 * association ends up with exactly the one new child. SaveBundle creates the bundle first when it
 * has no id yet, then sends only the data classes that are new or dirty.
 */
using System;
using LogicBase.Core;
using LogicBase.Components.Default;
using LogicBase.Components.Default.Security;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;
using ElroLia;
using System.Collections;

namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Breaks every cost center link the asset has in one call, using the ids of whatever
		/// GetCostCenterForAssetById returns; a null or empty result makes no service call.
		/// </summary>
		public void ClearCostCenterForAssetById(Guid assetId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			CostCenter[] costCenter = GetCostCenterForAssetById(assetId, nsName, token);
			if(null != costCenter && costCenter.Length > 0)
			{
				// BuildGuidsFromResources turns the looked-up cost centers into the id array that
				// BreakAssociation takes, so all of them are unlinked together.
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForAsset"),
					assetId, ServiceHelper.BuildGuidsFromResources(costCenter));
			}
		}

		/// <summary>
		/// Unlinks only the given cost centers from the asset and leaves any others in place,
		/// unlike ClearCostCenterForAssetById.
		/// </summary>
		public void RemoveCostCenterForAsset(CostCenter[] costCenter, Asset asset,
			string nsName, ProxySecurityToken token)
		{
			RemoveCostCenterForAssetById(ServiceHelper.BuildGuidsFromResources(costCenter), asset.Id, nsName, token);
		}

		public void RemoveCostCenterForAssetById(Guid[] costCenterIds, Guid assetId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			// A null or empty id list skips the service call entirely, so removing nothing is a
			// no-op rather than a request with no children.
			if(null != costCenterIds && costCenterIds.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForAsset"),
					assetId, costCenterIds);
			}
		}

		public void SetCostCenterForAsset(Asset asset, CostCenter costCenter,
			string nsName, ProxySecurityToken token)
		{
			SetCostCenterForAssetById(asset.Id, costCenter.Id, nsName, token);
		}

		/// <summary>
		/// parentId is the asset and childId the cost center. Clearing first means an asset that
		/// had cost centers A and B ends up linked only to the new one, C, after the call.
		/// </summary>
		public void SetCostCenterForAssetById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			ClearCostCenterForAssetById(parentId, nsName, token);
			// Runs only after the clear has finished, so the new link is not itself broken by the
			// clear.
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForAsset"),
				parentId, new Guid[] { childId });
		}

		public FixedAssetCatalogItem GetAssociatedCatalogItemForAsset(Asset asset,
			string nsName, ProxySecurityToken token)
		{
			return GetAssociatedCatalogItemForAssetById(asset.Id, nsName, token);
		}

		/// <summary>
		/// Treats the association as single-valued: the first associated catalog item is returned
		/// and any further ones are ignored, and none gives null.
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForAssetById(Guid assetId,
			string nsName, ProxySecurityToken token)
		{
			FixedAssetCatalogItem[] ret = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(assetId,
				@"AssociatedCatalogItemForAsset",
				Type.GetType("ElroLia.Asset"),
				Type.GetType("ElroLia.FixedAssetCatalogItem"),
				nsName, token);

			if(ret.Length > 0)
			{
				return ret[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearAssociatedCatalogItemForAsset(Asset asset,
			string nsName, ProxySecurityToken token)
		{
			ClearAssociatedCatalogItemForAssetById(asset.Id, nsName, token);
		}

		/// <summary>
		/// Looks up the current catalog item first, because BreakAssociation needs the child id;
		/// with no item linked nothing is sent.
		/// </summary>
		public void ClearAssociatedCatalogItemForAssetById(Guid assetId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			FixedAssetCatalogItem associatedCatalogItem = GetAssociatedCatalogItemForAssetById(assetId, nsName, token);
			if(null != associatedCatalogItem)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForAsset"),
					assetId, new Guid[]{associatedCatalogItem.Id});
			}
		}

		public void SetAssociatedCatalogItemForAsset(Asset asset, FixedAssetCatalogItem associatedCatalogItem,
			string nsName, ProxySecurityToken token)
		{
			SetAssociatedCatalogItemForAssetById(asset.Id, associatedCatalogItem.Id, nsName, token);
		}

		/// <summary>
		/// Replaces the asset's catalog item: the old link, if any, is broken before the new one is
		/// formed, so a get afterwards returns childId.
		/// </summary>
		public void SetAssociatedCatalogItemForAssetById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			ClearAssociatedCatalogItemForAssetById(parentId, nsName, token);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForAsset"),
				parentId, new Guid[] { childId });
		}

		public FixedAssetStatusResourceType GetStatusForAsset(Asset asset,
			string nsName, ProxySecurityToken token)
		{
			return GetStatusForAssetById(asset.Id, nsName, token);
		}

		/// <summary>
		/// Same first-or-null pattern as the catalog item lookup, applied to the StatusForAsset
		/// association.
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForAssetById(Guid assetId,
			string nsName, ProxySecurityToken token)
		{
			FixedAssetStatusResourceType[] ret = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(assetId,
				@"StatusForAsset",
				Type.GetType("ElroLia.Asset"),
				Type.GetType("ElroLia.FixedAssetStatusResourceType"),
				nsName, token);

			if(ret.Length > 0)
			{
				return ret[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearStatusForAsset(Asset asset,
			string nsName, ProxySecurityToken token)
		{
			ClearStatusForAssetById(asset.Id, nsName, token);
		}

		/// <summary>
		/// Breaks only the status returned by GetStatusForAssetById, which is the first one found;
		/// a status-less asset causes no service call.
		/// </summary>
		public void ClearStatusForAssetById(Guid assetId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			FixedAssetStatusResourceType status = GetStatusForAssetById(assetId, nsName, token);
			if(null != status)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForAsset"),
					assetId, new Guid[]{status.Id});
			}
		}

		public void SetStatusForAsset(Asset asset, FixedAssetStatusResourceType status,
			string nsName, ProxySecurityToken token)
		{
			SetStatusForAssetById(asset.Id, status.Id, nsName, token);
		}

		/// <summary>
		/// Gives the asset one status: with status S1 linked, setting S2 breaks S1 and then forms
		/// S2.
		/// </summary>
		public void SetStatusForAssetById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			ClearStatusForAssetById(parentId, nsName, token);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("StatusForAsset"),
				parentId, new Guid[] { childId });
		}

		public InventoryRule GetIsInstalledForAsset(Asset asset,
			string nsName, ProxySecurityToken token)
		{
			return GetIsInstalledForAssetById(asset.Id, nsName, token);
		}

		/// <summary>
		/// Returns the first inventory rule linked through IsInstalledForAsset, or null when there
		/// is none.
		/// </summary>
		public InventoryRule GetIsInstalledForAssetById(Guid assetId,
			string nsName, ProxySecurityToken token)
		{
			InventoryRule[] ret = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(assetId,
				@"IsInstalledForAsset",
				Type.GetType("ElroLia.Asset"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName, token);

			if(ret.Length > 0)
			{
				return ret[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearIsInstalledForAsset(Asset asset,
			string nsName, ProxySecurityToken token)
		{
			ClearIsInstalledForAssetById(asset.Id, nsName, token);
		}

		/// <summary>
		/// Removes the current installed-detection rule, found through the getter, if one exists.
		/// </summary>
		public void ClearIsInstalledForAssetById(Guid assetId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			InventoryRule isInstalled = GetIsInstalledForAssetById(assetId, nsName, token);
			if(null != isInstalled)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForAsset"),
					assetId, new Guid[]{isInstalled.Id});
			}
		}

		public void SetIsInstalledForAsset(Asset asset, InventoryRule isInstalled,
			string nsName, ProxySecurityToken token)
		{
			SetIsInstalledForAssetById(asset.Id, isInstalled.Id, nsName, token);
		}

		/// <summary>
		/// Clear then form keeps the IsInstalledForAsset link at one rule per asset.
		/// </summary>
		public void SetIsInstalledForAssetById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			ClearIsInstalledForAssetById(parentId, nsName, token);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForAsset"),
				parentId, new Guid[] { childId });
		}

		public InventoryRule GetIsApplicableForAsset(Asset asset,
			string nsName, ProxySecurityToken token)
		{
			return GetIsApplicableForAssetById(asset.Id, nsName, token);
		}

		/// <summary>
		/// Returns the first inventory rule linked through IsApplicableForAsset, or null when there
		/// is none.
		/// </summary>
		public InventoryRule GetIsApplicableForAssetById(Guid assetId,
			string nsName, ProxySecurityToken token)
		{
			InventoryRule[] ret = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(assetId,
				@"IsApplicableForAsset",
				Type.GetType("ElroLia.Asset"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName, token);

			if(ret.Length > 0)
			{
				return ret[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearIsApplicableForAsset(Asset asset,
			string nsName, ProxySecurityToken token)
		{
			ClearIsApplicableForAssetById(asset.Id, nsName, token);
		}

		/// <summary>
		/// Removes the current applicability rule, if one exists, by its id.
		/// </summary>
		public void ClearIsApplicableForAssetById(Guid assetId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			InventoryRule isApplicable = GetIsApplicableForAssetById(assetId, nsName, token);
			if(null != isApplicable)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForAsset"),
					assetId, new Guid[]{isApplicable.Id});
			}
		}

		public void SetIsApplicableForAsset(Asset asset, InventoryRule isApplicable,
			string nsName, ProxySecurityToken token)
		{
			SetIsApplicableForAssetById(asset.Id, isApplicable.Id, nsName, token);
		}

		/// <summary>
		/// Clear then form keeps the IsApplicableForAsset link at one rule per asset.
		/// </summary>
		public void SetIsApplicableForAssetById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			ClearIsApplicableForAssetById(parentId, nsName, token);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForAsset"),
				parentId, new Guid[] { childId });
		}

		public InventoryRule[] GetDefaultPackageRuleForAsset(Asset asset,
			string nsName, ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForAssetById(asset.Id, nsName, token);
		}

		/// <summary>
		/// Unlike the single-valued getters above, this returns the whole array of default package
		/// rules as given by the helper, with no first-or-null step.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForAssetById(Guid assetId,
			string nsName, ProxySecurityToken token)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(assetId,
				@"DefaultPackageRuleForAsset",
				Type.GetType("ElroLia.Asset"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName, token);
		}

		public void ClearDefaultPackageRuleForAsset(Asset asset,
			string nsName, ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForAssetById(asset.Id, nsName, token);
		}

		/// <summary>
		/// Breaks all default package rules at once, using the ids of the full array returned by
		/// the getter.
		/// </summary>
		public void ClearDefaultPackageRuleForAssetById(Guid assetId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForAssetById(assetId, nsName, token);
			if(null != defaultPackageRule && defaultPackageRule.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForAsset"),
					assetId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
			}
		}

		public void RemoveDefaultPackageRuleForAsset(InventoryRule[] defaultPackageRule, Asset asset,
			string nsName, ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForAssetById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), asset.Id, nsName, token);
		}

		/// <summary>
		/// Unlinks just the listed rules; with rules R1, R2, R3 linked and ids {R2}, only R2 goes
		/// and R1 and R3 remain.
		/// </summary>
		public void RemoveDefaultPackageRuleForAssetById(Guid[] defaultPackageRuleIds, Guid assetId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			if(null != defaultPackageRuleIds && defaultPackageRuleIds.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForAsset"),
					assetId, defaultPackageRuleIds);
			}
		}

		public void SetDefaultPackageRuleForAsset(Asset asset, InventoryRule defaultPackageRule,
			string nsName, ProxySecurityToken token)
		{
			SetDefaultPackageRuleForAssetById(asset.Id, defaultPackageRule.Id, nsName, token);
		}

		/// <summary>
		/// Even though the association can hold many rules, setting one clears them all first: with
		/// R1 and R2 linked, setting R3 leaves only R3. To add a rule without dropping others,
		/// FormAssociation must be used without this method.
		/// </summary>
		public void SetDefaultPackageRuleForAssetById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			ClearDefaultPackageRuleForAssetById(parentId, nsName, token);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForAsset"),
				parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Fetches bundles by id; fetchDataWith picks which data classes come back filled in, and
		/// the helper's result is cast to a Bundle array.
		/// </summary>
		public Bundle[] GetBundleByIds(Guid[] ids,
			BundleDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			return (Bundle[])ServiceHelper.GetResourcesById(ids, fetchDataWith,
				Type.GetType("ElroLia.Bundle"),
				 nsName, token);
		}

		/// <summary>
		/// Fetches every Bundle resource, filled in with the data classes named in fetchDataWith.
		/// </summary>
		public Bundle[] GetAllBundles(BundleDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			return (Bundle[])ServiceHelper.GetAllResourcesOfType(
				Type.GetType("ElroLia.Bundle"), fetchDataWith,
				nsName, token);
		}

		/// <summary>
		/// Saves a bundle. An empty Id marks a new bundle, which is first created on the server;
		/// the save then sends one DataClassData per attribute group. A group is sent only when it
		/// is non-null and either the bundle is new or that group is marked dirty.
		/// </summary>
		public Guid SaveBundle(Bundle bundle, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			// isCreate makes every non-null group go out on the first save, since a new object's
			// groups may not be marked dirty.
			bool isCreate = false;
			if(bundle.Id.Equals(Guid.Empty))
			{
				isCreate = true;
				// Creates the bare resource from name, description and parent folder so the server
				// assigns its id and creation fields.
				Bundle tempResource = (Bundle)ServiceHelper.CreateResource(
					bundle.Name, bundle.Description, 
					bundle.ParentFolderGUID, Type.GetType("ElroLia.Bundle"),
					nsName, token
					);
				// set ids so we dont have to do another round trip
				bundle.SetProtectedInfo("_id", tempResource.Id );
				// Owner and creation fields are copied from the created resource too, so
				// CreateResourceDataFromResource below builds its payload from server values
				// rather than the caller's unset ones.
				bundle.OwnerNSGUID = tempResource.OwnerNSGUID;
				bundle.CreateDate = tempResource.CreateDate;
				bundle.CreatedBy = tempResource.CreatedBy;
			}
			// Built only after the id is set, so the save targets the resource just created and
			// ResourceGUID at the end carries the new id.
			ResourceData saveData = ServiceHelper.CreateResourceDataFromResource(bundle);
			// DataRows is one shared buffer for the multi-row groups; each group clears it before
			// filling it, and ToArray copies it out, so rows never leak from one group into the
			// next.
			ArrayList DataRows = new ArrayList();
			ArrayList dataClassData = new ArrayList();
			// Comment is single-valued, so its group carries exactly one row.
			if ((bundle.Comment != null) && (isCreate || bundle.IsDirty("Comment")))
			{
				Comment attr = bundle.Comment;
				DataClassData dcd = new DataClassData();
				dcd.DataClassName = "Comment";
				dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				dcd.DataRows = new DataClassRowData[]{attr.MyDataRow};
				dataClassData.Add(dcd);
			}
			// Audit holds many values; every non-null entry becomes a row.
			if ((bundle.Audit != null) && (isCreate || bundle.IsDirty("Audit")))
			{
				Audit[] attrs = bundle.Audit;
				DataClassData dcd = new DataClassData();
				dcd.DataClassName = "Audit";
				dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				DataRows.Clear();
				foreach(Audit attr in attrs)
				{
					// Null entries are skipped, so an array such as [a, null, b] is sent as two
					// rows; an array of only nulls sends the group with zero rows.
					if (attr != null) DataRows.Add(attr.MyDataRow);
				}
				dcd.DataRows = (DataClassRowData[])DataRows.ToArray(typeof(DataClassRowData));
				dataClassData.Add(dcd);
			}
			// ItemQuantity uses the same many-row packing as Audit.
			if ((bundle.ItemQuantity != null) && (isCreate || bundle.IsDirty("ItemQuantity")))
			{
				ItemQuantity[] attrs = bundle.ItemQuantity;
				DataClassData dcd = new DataClassData();
				dcd.DataClassName = "ItemQuantity";
				dcd.DataClassGUID = EnumHelper.GetGuidForEnum("ItemQuantity");
				DataRows.Clear();
				foreach(ItemQuantity attr in attrs)
				{
					if (attr != null) DataRows.Add(attr.MyDataRow);
				}
				dcd.DataRows = (DataClassRowData[])DataRows.ToArray(typeof(DataClassRowData));
				dataClassData.Add(dcd);
			}
			// CatalogBundleDetails is single-valued, like Comment.
			if ((bundle.CatalogBundleDetails != null) && (isCreate || bundle.IsDirty("CatalogBundleDetails")))
			{
				CatalogBundleDetails attr = bundle.CatalogBundleDetails;
				DataClassData dcd = new DataClassData();
				dcd.DataClassName = "CatalogBundleDetails";
				dcd.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogBundleDetails");
				dcd.DataRows = new DataClassRowData[]{attr.MyDataRow};
				dataClassData.Add(dcd);
			}
			// AssociatedDocuments uses the same many-row packing as Audit.
			if ((bundle.AssociatedDocuments != null) && (isCreate || bundle.IsDirty("AssociatedDocuments")))
			{
				AssociatedDocuments[] attrs = bundle.AssociatedDocuments;
				DataClassData dcd = new DataClassData();
				dcd.DataClassName = "AssociatedDocuments";
				dcd.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				DataRows.Clear();
				foreach(AssociatedDocuments attr in attrs)
				{
					if (attr != null) DataRows.Add(attr.MyDataRow);
				}
				dcd.DataRows = (DataClassRowData[])DataRows.ToArray(typeof(DataClassRowData));
				dataClassData.Add(dcd);
			}
			// Groups that are null, or unchanged on an existing bundle, are absent from ClassData;
			// for example, an existing bundle with only ItemQuantity dirty sends a single group.
			saveData.ClassData = (DataClassData[])dataClassData.ToArray(typeof(DataClassData));
			rmService.SaveResource(saveData);
			// Dirty flags are reset only after SaveResource returns, so if the save throws, the
			// changed groups stay dirty and a retry sends them again.
			bundle.ClearDirtyAttributes();
			// On a create this is the id the server assigned; otherwise it is the bundle's
			// existing id.
			return saveData.ResourceGUID;
		}

		public void DeleteBundle(Bundle bundle, string nsName, ProxySecurityToken token)
		{
			DeleteBundleById(bundle.Id, nsName, token);
		}

		/// <summary>
		/// Deletes the bundle resource by id through the resource model service.
		/// </summary>
		public void DeleteBundleById(Guid bundleId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
			rmService.DeleteResource(bundleId);
		}

		public InventoryRule GetIsInstalledForBundle(Bundle bundle,
			string nsName, ProxySecurityToken token)
		{
			return GetIsInstalledForBundleById(bundle.Id, nsName, token);
		}

		/// <summary>
		/// Returns the first inventory rule linked to the bundle through IsInstalledForBundle, or
		/// null when there is none.
		/// </summary>
		public InventoryRule GetIsInstalledForBundleById(Guid bundleId,
			string nsName, ProxySecurityToken token)
		{
			InventoryRule[] ret = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(bundleId,
				@"IsInstalledForBundle",
				Type.GetType("ElroLia.Bundle"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName, token);

			if(ret.Length > 0)
			{
				return ret[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearIsInstalledForBundle(Bundle bundle,
			string nsName, ProxySecurityToken token)
		{
			ClearIsInstalledForBundleById(bundle.Id, nsName, token);
		}

		/// <summary>
		/// Looks up the bundle's current installed-detection rule and breaks that one link if it
		/// exists.
		/// </summary>
		public void ClearIsInstalledForBundleById(Guid bundleId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			InventoryRule isInstalled = GetIsInstalledForBundleById(bundleId, nsName, token);
			if(null != isInstalled)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForBundle"),
					bundleId, new Guid[]{isInstalled.Id});
			}
		}

		public void SetIsInstalledForBundle(Bundle bundle, InventoryRule isInstalled,
			string nsName, ProxySecurityToken token)
		{
			SetIsInstalledForBundleById(bundle.Id, isInstalled.Id, nsName, token);
		}

		/// <summary>
		/// Clear then form keeps IsInstalledForBundle at one rule per bundle.
		/// </summary>
		public void SetIsInstalledForBundleById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			ClearIsInstalledForBundleById(parentId, nsName, token);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForBundle"),
				parentId, new Guid[] { childId });
		}

		public InventoryRule GetIsApplicableForBundle(Bundle bundle,
			string nsName, ProxySecurityToken token)
		{
			return GetIsApplicableForBundleById(bundle.Id, nsName, token);
		}

		/// <summary>
		/// Returns the first inventory rule linked through IsApplicableForBundle, or null when
		/// there is none.
		/// </summary>
		public InventoryRule GetIsApplicableForBundleById(Guid bundleId,
			string nsName, ProxySecurityToken token)
		{
			InventoryRule[] ret = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(bundleId,
				@"IsApplicableForBundle",
				Type.GetType("ElroLia.Bundle"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName, token);

			if(ret.Length > 0)
			{
				return ret[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearIsApplicableForBundle(Bundle bundle,
			string nsName, ProxySecurityToken token)
		{
			ClearIsApplicableForBundleById(bundle.Id, nsName, token);
		}

		/// <summary>
		/// Removes the bundle's current applicability rule, if one exists.
		/// </summary>
		public void ClearIsApplicableForBundleById(Guid bundleId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			InventoryRule isApplicable = GetIsApplicableForBundleById(bundleId, nsName, token);
			if(null != isApplicable)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForBundle"),
					bundleId, new Guid[]{isApplicable.Id});
			}
		}

		public void SetIsApplicableForBundle(Bundle bundle, InventoryRule isApplicable,
			string nsName, ProxySecurityToken token)
		{
			SetIsApplicableForBundleById(bundle.Id, isApplicable.Id, nsName, token);
		}

		/// <summary>
		/// Clear then form keeps IsApplicableForBundle at one rule per bundle.
		/// </summary>
		public void SetIsApplicableForBundleById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			ClearIsApplicableForBundleById(parentId, nsName, token);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForBundle"),
				parentId, new Guid[] { childId });
		}

		public InventoryRule[] GetDefaultPackageRuleForBundle(Bundle bundle,
			string nsName, ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForBundleById(bundle.Id, nsName, token);
		}

		/// <summary>
		/// Returns every default package rule linked to the bundle, as given by the helper, with no
		/// reduction to one.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForBundleById(Guid bundleId,
			string nsName, ProxySecurityToken token)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(bundleId,
				@"DefaultPackageRuleForBundle",
				Type.GetType("ElroLia.Bundle"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName, token);
		}

		public void ClearDefaultPackageRuleForBundle(Bundle bundle,
			string nsName, ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForBundleById(bundle.Id, nsName, token);
		}

		/// <summary>
		/// Breaks all of the bundle's default package rules in one call; an empty or null lookup
		/// sends nothing.
		/// </summary>
		public void ClearDefaultPackageRuleForBundleById(Guid bundleId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForBundleById(bundleId, nsName, token);
			if(null != defaultPackageRule && defaultPackageRule.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForBundle"),
					bundleId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
			}
		}

		public void RemoveDefaultPackageRuleForBundle(InventoryRule[] defaultPackageRule, Bundle bundle,
			string nsName, ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForBundleById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), bundle.Id, nsName, token);
		}

		/// <summary>
		/// Unlinks only the listed rule ids from the bundle; a null or empty list makes no
		/// BreakAssociation call.
		/// </summary>
		public void RemoveDefaultPackageRuleForBundleById(Guid[] defaultPackageRuleIds, Guid bundleId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

			if(null != defaultPackageRuleIds && defaultPackageRuleIds.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForBundle"),
					bundleId, defaultPackageRuleIds);
			}
		}

	}
}//namespace ElroLia
