/*
 * Reads, saves, deletes and links catalog and catalog item resources through the resource model
 * service. Each operation takes a namespace name and a security token and passes them to
 * ServiceHelper.GetService or to another ServiceHelper call. Associations that hold one child
 * follow one pattern: Get returns the first associated child or null, Clear looks that child up
 * and breaks its link, and Set clears before forming the new link. Default package rule
 * associations hold many children: Get returns the whole array, Clear breaks every current link,
 * Remove breaks only the given ids, and Set clears all before forming one. The Save methods create
 * the resource when its id is empty, then send only the data classes that are new or dirty.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Components.Default;

namespace ElroLia{
	public partial class ResourceService{

		/// <summary>
		/// Forwards only the Id of each object to SetDefaultPackageRuleForBundleById, so neither
		/// argument may be null.
		/// </summary>
		public void SetDefaultPackageRuleForBundle(Bundle bundle, InventoryRule defaultPackageRule, 
				 string nsName, ProxySecurityToken token) {
			this.SetDefaultPackageRuleForBundleById(bundle.Id, defaultPackageRule.Id,
				nsName, token);
		}

		public void SetDefaultPackageRuleForBundleById(global::System.Guid parentId, 
				 global::System.Guid childId, string nsName, ProxySecurityToken token) {
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			// Clearing runs before FormAssociation so the call replaces the bundle's existing
			// default package rule links instead of adding another.
			ClearDefaultPackageRuleForBundleById(parentId, nsName, token);
			// The association kind is the GUID that EnumHelper returns for the name
			// "DefaultPackageRuleForBundle", and the single child id is wrapped in a one-element
			// array because FormAssociation takes an array of children.
			s.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForBundle"),
				parentId, new global::System.Guid[]{childId});
		}
		/// <summary>
		/// Loads catalogs by id, filling only the data classes named in fetchDataWith; the cast to
		/// Catalog[] throws at run time if the helper returns an array of another element type.
		/// </summary>
		public Catalog[] GetCatalogByIds(global::System.Guid[] ids, 
				 CatalogDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
			return (Catalog[]) ServiceHelper.GetResourcesById(ids,
				fetchDataWith, typeof(Catalog), nsName, token);
		}

		/// <summary>
		/// Same lookup as GetCatalogByIds, but for every catalog the helper finds rather than a
		/// given id list.
		/// </summary>
		public Catalog[] GetAllCatalogs(CatalogDataClasses[] fetchDataWith, string nsName, 
				 ProxySecurityToken token) {
			return (Catalog[]) ServiceHelper.GetAllResourcesOfType(typeof(Catalog),
				fetchDataWith, nsName, token);
		}

		/// <summary>
		/// Saves a catalog in one SaveResource call: it first creates the resource if needed, then
		/// collects the qualifying data classes into resData.ClassData, sends it, and clears the
		/// dirty flags only after SaveResource returns, so a save that throws leaves the flags set
		/// and a retry sends the same classes again.
		/// </summary>
		public global::System.Guid SaveCatalog(Catalog catalog, string nsName, ProxySecurityToken token) {
			//Get a reference to the resource model service
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
		
			//Create a local variable to indicate if the resource is new
			bool isNewResource = false;
		
			//Check if the resource id is guid.empty, if it is create a new resource
			if(catalog.Id.Equals(Guid.Empty))
			{
				// A new resource has nothing stored yet, so this flag makes every non-null data
				// class below be sent whether or not it is marked dirty.
				isNewResource = true;
		
				//create the resource
				Catalog createdCatalog = (Catalog) ServiceHelper.CreateResource(catalog.Name, 
					catalog.Description, catalog.ParentFolderGUID, typeof(Catalog),
					nsName, token);
				// Copies the identity and creation fields of the newly created resource onto the
				// caller's object, so the ResourceData built from it below and the caller's later
				// calls use the created id rather than Guid.Empty.
				catalog.SetProtectedInfo("_id", createdCatalog.Id);
				catalog.OwnerNSGUID = createdCatalog.OwnerNSGUID;
				catalog.CreateDate = createdCatalog.CreateDate;
				catalog.CreatedBy = createdCatalog.CreatedBy;
			}
		
			//create a resource data class based on the resource
			ResourceData resData = ServiceHelper.CreateResourceDataFromResource(catalog);
		
			//create a data classes collection
			ArrayList dataClasses = new ArrayList();
			// Reused scratch list for the array-valued classes; each block clears it first, and
			// ToArray copies its contents into a new array, so clearing it for a later class
			// leaves earlier DataRows unchanged.
			ArrayList dataClassRows = new ArrayList();
		
		
			// Add data class for Audit for saving
			if((catalog.Audit != null) && (isNewResource || catalog.IsDirty("Audit")))
			{
				// The string passed to IsDirty must match the class name; a class that is non-null
				// but not dirty on an existing catalog is left out of the save.
				Audit[] audit = catalog.Audit;
				DataClassData auditDataClass = new DataClassData();
				auditDataClass.DataClassName = "Audit";
				auditDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				dataClassRows.Clear();
				foreach(Audit currentAudit in audit)
				{
					// Null entries are skipped, so an Audit array of three entries whose middle
					// one is null produces two rows.
					if(currentAudit != null)  dataClassRows.Add(currentAudit.MyDataRow);
				}
				auditDataClass.DataRows = (DataClassRowData[]) dataClassRows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(auditDataClass);
			}
			// End of adding data class for Audit
		
		
			// Add data class for CatalogDetails for saving
			if((catalog.CatalogDetails != null) && (isNewResource || catalog.IsDirty("CatalogDetails")))
			{
				CatalogDetails catalogDetails = catalog.CatalogDetails;
				DataClassData catalogDetailsDataClass = new DataClassData();
				catalogDetailsDataClass.DataClassName = "CatalogDetails";
				catalogDetailsDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogDetails");
				// CatalogDetails is a single object, so its one row is wrapped in a one-element
				// array to fit DataRows.
				catalogDetailsDataClass.DataRows = new DataClassRowData[]{catalogDetails.MyDataRow};
				dataClasses.Add(catalogDetailsDataClass);
			}
			// End of adding data class for CatalogDetails
		
		
			// Add data class for AssociatedDocuments for saving
			if((catalog.AssociatedDocuments != null) && (isNewResource || catalog.IsDirty("AssociatedDocuments")))
			{
				AssociatedDocuments[] associatedDocuments = catalog.AssociatedDocuments;
				DataClassData associatedDocumentsDataClass = new DataClassData();
				associatedDocumentsDataClass.DataClassName = "AssociatedDocuments";
				associatedDocumentsDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				dataClassRows.Clear();
				foreach(AssociatedDocuments currentAssociatedDocuments in associatedDocuments)
				{
					// Same null filtering as the Audit block: only non-null documents contribute
					// rows.
					if(currentAssociatedDocuments != null)  dataClassRows.Add(currentAssociatedDocuments.MyDataRow);
				}
				associatedDocumentsDataClass.DataRows = (DataClassRowData[]) dataClassRows.ToArray(typeof(DataClassRowData));
				// After this block, if no class qualified, resData.ClassData becomes an empty
				// array and only the resource-level data built from the catalog is sent.
				dataClasses.Add(associatedDocumentsDataClass);
			}
			// End of adding data class for AssociatedDocuments
		
			//reset the dataclasses for the resource data
			resData.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));
		
			//save the resource
			s.SaveResource(resData);
		
			//Let the object know it has been saved
			catalog.ClearDirtyAttributes();
			
			//return the new id of the resource
			return resData.ResourceGUID;
		}

		public void DeleteCatalog(Catalog catalog, string nsName, ProxySecurityToken token) {
			// Reads catalog.Id directly, so the catalog must be non-null; an unsaved catalog
			// passes Guid.Empty.
			this.DeleteCatalogById(catalog.Id, nsName, token);
		}

		public void DeleteCatalogById(global::System.Guid catalogId, string nsName, 
                                               ProxySecurityToken token){
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			// Removes the resource by id alone; nothing in this method breaks the catalog's
			// associations first.
			s.DeleteResource(catalogId);
		}

		public Company GetSupplierForCatalog(Catalog catalog, string nsName, 
					 ProxySecurityToken token) {
			// Forwards to the id-based lookup; returns null when no supplier is linked.
			return this.GetSupplierForCatalogById(catalog.Id, nsName, token);
		}

		/// <summary>
		/// SupplierForCatalog is treated as holding one child: of the companies the helper returns,
		/// only the first is used.
		/// </summary>
		public Company GetSupplierForCatalogById(global::System.Guid catalogId, string nsName, 
				 ProxySecurityToken token) {
			Company[] children;
			children = (Company[]) ServiceHelper.GetAssociatedResourcesForParent(
				catalogId, "SupplierForCatalog", typeof(Catalog),
				typeof(Company), nsName, token);
			// For example, a catalog with no linked company yields an empty array, so the method
			// returns null rather than throwing.
			if (children.Length > 0) {
				return children[0];
			}  else {
				return null;
			}
		}

		public void ClearSupplierForCatalog(Catalog catalog, string nsName, ProxySecurityToken token) {
			// Forwards the catalog id to ClearSupplierForCatalogById.
			this.ClearSupplierForCatalogById(catalog.Id, nsName, token);
		}

		public void ClearSupplierForCatalogById(global::System.Guid catalogId, 
				 string nsName, ProxySecurityToken token) {
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			// The current supplier is looked up first because BreakAssociation needs the child id;
			// when none is linked, no call is made.
			Company currentChildObject = GetSupplierForCatalogById(catalogId, nsName, token);
			if (currentChildObject != null) {
				// Only the company returned by the lookup, the first one, is detached.
				s.BreakAssociation(EnumHelper.GetGuidForEnum("SupplierForCatalog"), 
					catalogId, new global::System.Guid[] {currentChildObject.Id});
			}
		}

		public void SetSupplierForCatalog(Catalog catalog, Company supplier, string nsName,
				 ProxySecurityToken token) {
			// Both arguments must be non-null because only their Id values are forwarded.
			this.SetSupplierForCatalogById(catalog.Id, supplier.Id, nsName, token);
		}

		public void SetSupplierForCatalogById(global::System.Guid parentId, global::System.Guid childId, string nsName,
				ProxySecurityToken token) {
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			// Clearing before FormAssociation makes this a replace: the previous supplier, if any,
			// is detached and the new one becomes the catalog's supplier.
			ClearSupplierForCatalogById(parentId, nsName, token);
			s.FormAssociation(EnumHelper.GetGuidForEnum("SupplierForCatalog"),
				parentId, new global::System.Guid[]{childId});
		}
		public InventoryRule GetIsInstalledForCatalog(Catalog catalog, string nsName, 
				 ProxySecurityToken token) {
			// Forwards to the id-based lookup for the IsInstalledForCatalog association.
			return this.GetIsInstalledForCatalogById(catalog.Id, nsName, token);
		}

		/// <summary>
		/// Returns the first inventory rule linked through IsInstalledForCatalog, or null when the
		/// array is empty.
		/// </summary>
		public InventoryRule GetIsInstalledForCatalogById(global::System.Guid catalogId, string nsName, 
				 ProxySecurityToken token) {
			InventoryRule[] children;
			children = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				catalogId, "IsInstalledForCatalog", typeof(Catalog),
				typeof(InventoryRule), nsName, token);
			if (children.Length > 0) {
				return children[0];
			}  else {
				return null;
			}
		}

		public void ClearIsInstalledForCatalog(Catalog catalog, string nsName, ProxySecurityToken token) {
			// Forwards the catalog id to the id-based clear.
			this.ClearIsInstalledForCatalogById(catalog.Id, nsName, token);
		}

		public void ClearIsInstalledForCatalogById(global::System.Guid catalogId, 
				 string nsName, ProxySecurityToken token) {
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			// Lookup then break, as for the supplier: nothing happens when no rule is linked, and
			// only the first linked rule is detached.
			InventoryRule currentChildObject = GetIsInstalledForCatalogById(catalogId, nsName, token);
			if (currentChildObject != null) {
				s.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCatalog"), 
					catalogId, new global::System.Guid[] {currentChildObject.Id});
			}
		}

		public void SetIsInstalledForCatalog(Catalog catalog, InventoryRule isInstalled, string nsName,
				 ProxySecurityToken token) {
			// Only isInstalled.Id is used, so the rule must already exist and have an id.
			this.SetIsInstalledForCatalogById(catalog.Id, isInstalled.Id, nsName, token);
		}

		public void SetIsInstalledForCatalogById(global::System.Guid parentId, global::System.Guid childId, string nsName,
				ProxySecurityToken token) {
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			// Clear runs first so the new rule replaces the old one instead of being linked beside
			// it.
			ClearIsInstalledForCatalogById(parentId, nsName, token);
			s.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCatalog"),
				parentId, new global::System.Guid[]{childId});
		}
		public InventoryRule GetIsApplicableForCatalog(Catalog catalog, string nsName, 
				 ProxySecurityToken token) {
			// Forwards to the id-based lookup for the IsApplicableForCatalog association.
			return this.GetIsApplicableForCatalogById(catalog.Id, nsName, token);
		}

		/// <summary>
		/// Same single-child rule as the other lookups: first element or null.
		/// </summary>
		public InventoryRule GetIsApplicableForCatalogById(global::System.Guid catalogId, string nsName, 
				 ProxySecurityToken token) {
			InventoryRule[] children;
			children = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				catalogId, "IsApplicableForCatalog", typeof(Catalog),
				typeof(InventoryRule), nsName, token);
			if (children.Length > 0) {
				return children[0];
			}  else {
				return null;
			}
		}

		public void ClearIsApplicableForCatalog(Catalog catalog, string nsName, ProxySecurityToken token) {
			// Forwards the catalog id to the id-based clear.
			this.ClearIsApplicableForCatalogById(catalog.Id, nsName, token);
		}

		public void ClearIsApplicableForCatalogById(global::System.Guid catalogId, 
				 string nsName, ProxySecurityToken token) {
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			// The current rule is fetched so its id can be passed to BreakAssociation; an unlinked
			// catalog leaves the service untouched.
			InventoryRule currentChildObject = GetIsApplicableForCatalogById(catalogId, nsName, token);
			if (currentChildObject != null) {
				s.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCatalog"), 
					catalogId, new global::System.Guid[] {currentChildObject.Id});
			}
		}

		public void SetIsApplicableForCatalog(Catalog catalog, InventoryRule isApplicable, string nsName,
				 ProxySecurityToken token) {
			// Forwards both ids; neither object may be null.
			this.SetIsApplicableForCatalogById(catalog.Id, isApplicable.Id, nsName, token);
		}

		public void SetIsApplicableForCatalogById(global::System.Guid parentId, global::System.Guid childId, string nsName,
				ProxySecurityToken token) {
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			// Replaces the applicable rule by clearing the existing link before forming the new
			// one.
			ClearIsApplicableForCatalogById(parentId, nsName, token);
			s.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCatalog"),
				parentId, new global::System.Guid[]{childId});
		}
		/// <summary>
		/// This association holds many rules, so the whole array is returned rather than one
		/// element.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForCatalog(Catalog catalog, string nsName, 
				 ProxySecurityToken token) {
			return this.GetDefaultPackageRuleForCatalogById(catalog.Id, nsName, token);
		}

		public InventoryRule[] GetDefaultPackageRuleForCatalogById(global::System.Guid catalogId, string nsName, 
				 ProxySecurityToken token) {
			InventoryRule[] children;
			children = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				catalogId, "DefaultPackageRuleForCatalog", typeof(Catalog),
				typeof(InventoryRule), nsName, token);
			// Returned as the helper produced it, with no filtering; callers should expect an
			// empty array when no rule is linked.
			return children;
		}

		public void ClearDefaultPackageRuleForCatalog(Catalog catalog, string nsName, ProxySecurityToken token) {
			// Forwards the catalog id to the id-based clear.
			this.ClearDefaultPackageRuleForCatalogById(catalog.Id, nsName, token);
		}

		public void ClearDefaultPackageRuleForCatalogById(global::System.Guid catalogId, 
				 string nsName, ProxySecurityToken token) {
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			InventoryRule[] currentChildObjects = GetDefaultPackageRuleForCatalogById(catalogId, nsName, token);
			// The null and length check keeps BreakAssociation from being called with no children;
			// otherwise every current rule is detached in a single call.
			if ((currentChildObjects != null) && (currentChildObjects.Length > 0)) {
				s.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCatalog"), 
					catalogId, ServiceHelper.BuildGuidsFromResources(currentChildObjects));
			}
		}

		/// <summary>
		/// Converts the given rules to their ids with BuildGuidsFromResources before detaching
		/// them.
		/// </summary>
		public void RemoveDefaultPackageRuleForCatalog(InventoryRule[] defaultPackageRule, 
				 Catalog catalog, string nsName,
				 ProxySecurityToken token) {
			this.RemoveDefaultPackageRuleForCatalogById(ServiceHelper.BuildGuidsFromResources(
				defaultPackageRule), catalog.Id, nsName, token);
		}

		public void RemoveDefaultPackageRuleForCatalogById(global::System.Guid[] defaultPackageRuleIds,
				 global::System.Guid catalogId, string nsName,
				 ProxySecurityToken token) {
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			// Unlike Clear, only the listed ids are detached; a null or empty list makes no
			// service call.
			if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0)) {
				s.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCatalog"), 
					catalogId, defaultPackageRuleIds);
			}
		}

		public void SetDefaultPackageRuleForCatalog(Catalog catalog, InventoryRule defaultPackageRule, 
				 string nsName, ProxySecurityToken token) {
			// Forwards both ids to SetDefaultPackageRuleForCatalogById.
			this.SetDefaultPackageRuleForCatalogById(catalog.Id, defaultPackageRule.Id,
				nsName, token);
		}

		public void SetDefaultPackageRuleForCatalogById(global::System.Guid parentId, 
				 global::System.Guid childId, string nsName, ProxySecurityToken token) {
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			// Clear removes every existing default package rule first, so after this call the
			// catalog has only the new rule linked here; use Remove to detach specific rules
			// without adding one.
			ClearDefaultPackageRuleForCatalogById(parentId, nsName, token);
			s.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCatalog"),
				parentId, new global::System.Guid[]{childId});
		}
		/// <summary>
		/// Loads catalog items by id with the data classes named in fetchDataWith, cast to
		/// CatalogItem[].
		/// </summary>
		public CatalogItem[] GetCatalogItemByIds(global::System.Guid[] ids, 
				 CatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
			return (CatalogItem[]) ServiceHelper.GetResourcesById(ids,
				fetchDataWith, typeof(CatalogItem), nsName, token);
		}

		/// <summary>
		/// Returns every catalog item the helper finds, with the requested data classes.
		/// </summary>
		public CatalogItem[] GetAllCatalogItems(CatalogItemDataClasses[] fetchDataWith, string nsName, 
				 ProxySecurityToken token) {
			return (CatalogItem[]) ServiceHelper.GetAllResourcesOfType(typeof(CatalogItem),
				fetchDataWith, nsName, token);
		}

		/// <summary>
		/// Same save sequence as SaveCatalog, with four data classes: Comment and
		/// CatalogItemInformation are single objects, while Audit and AssociatedDocuments are
		/// arrays.
		/// </summary>
		public global::System.Guid SaveCatalogItem(CatalogItem catalogItem, string nsName, ProxySecurityToken token) {
			//Get a reference to the resource model service
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
		
			//Create a local variable to indicate if the resource is new
			bool isNewResource = false;
		
			//Check if the resource id is guid.empty, if it is create a new resource
			if(catalogItem.Id.Equals(Guid.Empty))
			{
				// Set only on the creation path; it forces every non-null data class below into
				// the save.
				isNewResource = true;
		
				//create the resource
				CatalogItem createdCatalogItem = (CatalogItem) ServiceHelper.CreateResource(catalogItem.Name, 
					catalogItem.Description, catalogItem.ParentFolderGUID, typeof(CatalogItem),
					nsName, token);
				// Writes the created resource's id and creation fields back onto the caller's
				// object before the ResourceData is built from it.
				catalogItem.SetProtectedInfo("_id", createdCatalogItem.Id);
				catalogItem.OwnerNSGUID = createdCatalogItem.OwnerNSGUID;
				catalogItem.CreateDate = createdCatalogItem.CreateDate;
				catalogItem.CreatedBy = createdCatalogItem.CreatedBy;
			}
		
			//create a resource data class based on the resource
			ResourceData resData = ServiceHelper.CreateResourceDataFromResource(catalogItem);
		
			//create a data classes collection
			ArrayList dataClasses = new ArrayList();
			// Shared by the Audit and AssociatedDocuments blocks; each block clears it before
			// filling it.
			ArrayList dataClassRows = new ArrayList();
		
		
			// Add data class for Comment for saving
			if((catalogItem.Comment != null) && (isNewResource || catalogItem.IsDirty("Comment")))
			{
				Comment comment = catalogItem.Comment;
				DataClassData commentDataClass = new DataClassData();
				commentDataClass.DataClassName = "Comment";
				commentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				// A single Comment becomes a one-element row array.
				commentDataClass.DataRows = new DataClassRowData[]{comment.MyDataRow};
				dataClasses.Add(commentDataClass);
			}
			// End of adding data class for Comment
		
		
			// Add data class for Audit for saving
			if((catalogItem.Audit != null) && (isNewResource || catalogItem.IsDirty("Audit")))
			{
				Audit[] audit = catalogItem.Audit;
				DataClassData auditDataClass = new DataClassData();
				auditDataClass.DataClassName = "Audit";
				auditDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				dataClassRows.Clear();
				foreach(Audit currentAudit in audit)
				{
					// Each non-null Audit entry adds its row; null entries are dropped silently.
					if(currentAudit != null)  dataClassRows.Add(currentAudit.MyDataRow);
				}
				auditDataClass.DataRows = (DataClassRowData[]) dataClassRows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(auditDataClass);
			}
			// End of adding data class for Audit
		
		
			// Add data class for CatalogItemInformation for saving
			if((catalogItem.CatalogItemInformation != null) && (isNewResource || catalogItem.IsDirty("CatalogItemInformation")))
			{
				CatalogItemInformation catalogItemInformation = catalogItem.CatalogItemInformation;
				DataClassData catalogItemInformationDataClass = new DataClassData();
				catalogItemInformationDataClass.DataClassName = "CatalogItemInformation";
				catalogItemInformationDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogItemInformation");
				// CatalogItemInformation is sent as one row, like Comment.
				catalogItemInformationDataClass.DataRows = new DataClassRowData[]{catalogItemInformation.MyDataRow};
				dataClasses.Add(catalogItemInformationDataClass);
			}
			// End of adding data class for CatalogItemInformation
		
		
			// Add data class for AssociatedDocuments for saving
			if((catalogItem.AssociatedDocuments != null) && (isNewResource || catalogItem.IsDirty("AssociatedDocuments")))
			{
				AssociatedDocuments[] associatedDocuments = catalogItem.AssociatedDocuments;
				DataClassData associatedDocumentsDataClass = new DataClassData();
				associatedDocumentsDataClass.DataClassName = "AssociatedDocuments";
				associatedDocumentsDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				dataClassRows.Clear();
				foreach(AssociatedDocuments currentAssociatedDocuments in associatedDocuments)
				{
					// Rows come only from non-null documents; an array with every entry null
					// yields an empty DataRows array that is still added.
					if(currentAssociatedDocuments != null)  dataClassRows.Add(currentAssociatedDocuments.MyDataRow);
				}
				associatedDocumentsDataClass.DataRows = (DataClassRowData[]) dataClassRows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(associatedDocumentsDataClass);
			}
			// End of adding data class for AssociatedDocuments
		
			//reset the dataclasses for the resource data
			resData.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));
		
			//save the resource
			s.SaveResource(resData);
		
			//Let the object know it has been saved
			catalogItem.ClearDirtyAttributes();
			
			//return the new id of the resource
			return resData.ResourceGUID;
		}

		public void DeleteCatalogItem(CatalogItem catalogItem, string nsName, ProxySecurityToken token) {
			// Reads catalogItem.Id directly, so the item must be non-null.
			this.DeleteCatalogItemById(catalogItem.Id, nsName, token);
		}

		public void DeleteCatalogItemById(global::System.Guid catalogItemId, string nsName, 
                                               ProxySecurityToken token){
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			// Deletes by id only; associations are not cleared here.
			s.DeleteResource(catalogItemId);
		}
		public InventoryRule GetIsInstalledForCatalogItem(CatalogItem catalogItem, string nsName, 
				 ProxySecurityToken token) {
			// Forwards to the id-based lookup for IsInstalledForCatalogItem.
			return this.GetIsInstalledForCatalogItemById(catalogItem.Id, nsName, token);
		}

		/// <summary>
		/// Uses the first rule the helper returns, or null when there is none.
		/// </summary>
		public InventoryRule GetIsInstalledForCatalogItemById(global::System.Guid catalogItemId, string nsName, 
				 ProxySecurityToken token) {
			InventoryRule[] children;
			children = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				catalogItemId, "IsInstalledForCatalogItem", typeof(CatalogItem),
				typeof(InventoryRule), nsName, token);
			if (children.Length > 0) {
				return children[0];
			}  else {
				return null;
			}
		}
		public void ClearIsInstalledForCatalogItem(CatalogItem catalogItem, string nsName, ProxySecurityToken token) {
			// Forwards the item id to the id-based clear.
			this.ClearIsInstalledForCatalogItemById(catalogItem.Id, nsName, token);
		}

		public void ClearIsInstalledForCatalogItemById(global::System.Guid catalogItemId, 
				 string nsName, ProxySecurityToken token) {
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			// The current rule is looked up so its id can be broken; with no linked rule, nothing
			// is sent.
			InventoryRule currentChildObject = GetIsInstalledForCatalogItemById(catalogItemId, nsName, token);
			if (currentChildObject != null) {
				s.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCatalogItem"), 
					catalogItemId, new global::System.Guid[] {currentChildObject.Id});
			}
		}
		public void SetIsInstalledForCatalogItem(CatalogItem catalogItem, InventoryRule isInstalled, string nsName,
				 ProxySecurityToken token) {
			// Forwards both ids; neither argument may be null.
			this.SetIsInstalledForCatalogItemById(catalogItem.Id, isInstalled.Id, nsName, token);
		}

		public void SetIsInstalledForCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName,
				ProxySecurityToken token) {
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			// Clearing first turns this into a replace of the installed rule.
			ClearIsInstalledForCatalogItemById(parentId, nsName, token);
			s.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCatalogItem"),
				parentId, new global::System.Guid[]{childId});
		}
		public InventoryRule GetIsApplicableForCatalogItem(CatalogItem catalogItem, string nsName, 
				 ProxySecurityToken token) {
			// Forwards to the id-based lookup for IsApplicableForCatalogItem.
			return this.GetIsApplicableForCatalogItemById(catalogItem.Id, nsName, token);
		}

		/// <summary>
		/// First linked rule or null, the same single-child handling as the other lookups.
		/// </summary>
		public InventoryRule GetIsApplicableForCatalogItemById(global::System.Guid catalogItemId, string nsName, 
				 ProxySecurityToken token) {
			InventoryRule[] children;
			children = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				catalogItemId, "IsApplicableForCatalogItem", typeof(CatalogItem),
				typeof(InventoryRule), nsName, token);
			if (children.Length > 0) {
				return children[0];
			}  else {
				return null;
			}
		}
		public void ClearIsApplicableForCatalogItem(CatalogItem catalogItem, string nsName, ProxySecurityToken token) {
			// Forwards the item id to the id-based clear.
			this.ClearIsApplicableForCatalogItemById(catalogItem.Id, nsName, token);
		}

		public void ClearIsApplicableForCatalogItemById(global::System.Guid catalogItemId, 
				 string nsName, ProxySecurityToken token) {
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			// Breaks only the rule returned by the lookup, and only when one exists.
			InventoryRule currentChildObject = GetIsApplicableForCatalogItemById(catalogItemId, nsName, token);
			if (currentChildObject != null) {
				s.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCatalogItem"), 
					catalogItemId, new global::System.Guid[] {currentChildObject.Id});
			}
		}
		public void SetIsApplicableForCatalogItem(CatalogItem catalogItem, InventoryRule isApplicable, string nsName,
				 ProxySecurityToken token) {
			// Only isApplicable.Id is forwarded.
			this.SetIsApplicableForCatalogItemById(catalogItem.Id, isApplicable.Id, nsName, token);
		}

		public void SetIsApplicableForCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName,
				ProxySecurityToken token) {
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			// The old applicable rule is detached before the new one is linked.
			ClearIsApplicableForCatalogItemById(parentId, nsName, token);
			s.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCatalogItem"),
				parentId, new global::System.Guid[]{childId});
		}
		public InventoryRule[] GetDefaultPackageRuleForCatalogItem(CatalogItem catalogItem, string nsName, 
				 ProxySecurityToken token) {
			// Forwards to the id-based lookup and returns all linked rules.
			return this.GetDefaultPackageRuleForCatalogItemById(catalogItem.Id, nsName, token);
		}

		/// <summary>
		/// Returns the full array of default package rules, which may be empty.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForCatalogItemById(global::System.Guid catalogItemId, string nsName, 
				 ProxySecurityToken token) {
			InventoryRule[] children;
			children = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				catalogItemId, "DefaultPackageRuleForCatalogItem", typeof(CatalogItem),
				typeof(InventoryRule), nsName, token);
			return children;
		}
		public void ClearDefaultPackageRuleForCatalogItem(CatalogItem catalogItem, string nsName, ProxySecurityToken token) {
			// Forwards the item id to the id-based clear.
			this.ClearDefaultPackageRuleForCatalogItemById(catalogItem.Id, nsName, token);
		}

		public void ClearDefaultPackageRuleForCatalogItemById(global::System.Guid catalogItemId, 
				 string nsName, ProxySecurityToken token) {
			ResourceModelService s = ServiceHelper.GetService(nsName, token);
			InventoryRule[] currentChildObjects = GetDefaultPackageRuleForCatalogItemById(catalogItemId, nsName, token);
			// Detaches all current default package rules in one call, skipping the call when there
			// are none.
			if ((currentChildObjects != null) && (currentChildObjects.Length > 0)) {
				s.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCatalogItem"), 
					catalogItemId, ServiceHelper.BuildGuidsFromResources(currentChildObjects));
			}
		}
	}
}
