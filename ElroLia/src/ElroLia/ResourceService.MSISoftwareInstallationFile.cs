using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Gets the Package Rule that a MSIProduct interrogates the computer for through the Package that the MSIProduct is associated with
		/// </summary>
		///
		/// <param name="mSIProductId">The instance to use for this call.</param>
        /// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <returns>The associated instance.</returns>
		public InventoryRule[] GetDefaultPackageRuleForMSIProductById(Guid mSIProductId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The relation is looked up by the name "DefaultPackageRuleForMSIProduct". It must
			// match the name used by Clear, Remove and Set, which turn the same string into a Guid
			// through EnumHelper. The type names passed to Type.GetType must include the ElroLia
			// namespace, or the lookup cannot resolve them.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(mSIProductId, "DefaultPackageRuleForMSIProduct", global::System.Type.GetType("ElroLia.MSIProduct"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);
		}

		/// <summary>
		/// Removes association for Package Rule that a MSIProduct interrogates the computer for through the Package that the MSIProduct is associated with
		/// </summary>
		///
		/// <param name="mSIProduct">The parent instance.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void ClearDefaultPackageRuleForMSIProduct(MSIProduct mSIProduct, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearDefaultPackageRuleForMSIProductById(mSIProduct.Id, nsName, token);
		}

		/// <summary>
		/// Removes association for Package Rule that a MSIProduct interrogates the computer for through the Package that the MSIProduct is associated with
		/// </summary>
		///
		/// <param name="mSIProductId">The id of the parent instance.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void ClearDefaultPackageRuleForMSIProductById(Guid mSIProductId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The service is obtained before the lookup, and the lookup obtains its own service
			// for the same namespace and token.
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

			InventoryRule[] associatedResources = this.GetDefaultPackageRuleForMSIProductById(mSIProductId, nsName, token);

			// Nothing is broken when no rules are linked, so clearing an unlinked product is a
			// no-op rather than a call with an empty id list.
			if (associatedResources != null && associatedResources.Length > 0)
			{
				// The relation Guid comes from the same name used by the getter, so the links
				// being broken are exactly those that were read.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMSIProduct"), mSIProductId, ServiceHelper.BuildGuidsFromResources(associatedResources));
			}
		}

		/// <summary>
		/// Removes Package Rule that a MSIProduct interrogates the computer for through the Package that the MSIProduct is associated with
		/// </summary>
		///
		/// <param name="defaultPackageRule"> The instance to remove from the parent. </param>
		/// <param name="mSIProduct"> The instance to remove the association from. </param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void RemoveDefaultPackageRuleForMSIProduct(InventoryRule[] defaultPackageRule, MSIProduct mSIProduct, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The resources are reduced to their ids here. Null entries or a null array are
			// handled only as far as BuildGuidsFromResources allows.
			this.RemoveDefaultPackageRuleForMSIProductById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), mSIProduct.Id, nsName, token);
		}

		/// <summary>
		/// Removes Package Rule that a MSIProduct interrogates the computer for through the Package that the MSIProduct is associated with
		/// </summary>
		///
		/// <param name="defaultPackageRuleIds"> The instances Ids to remove from the parent. </param>
		/// <param name="mSIProductId"> The Id of the instance to remove the association from. </param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void RemoveDefaultPackageRuleForMSIProductById(Guid[] defaultPackageRuleIds, Guid mSIProductId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

			// A null or empty id list is ignored rather than passed to BreakAssociation, so Remove
			// with nothing to remove makes no server call.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMSIProduct"), mSIProductId, defaultPackageRuleIds);
			}
		}

		/// <summary>
		/// Sets the Package Rule that a MSIProduct interrogates the computer for through the Package that the MSIProduct is associated with
		/// </summary>
		///
		/// <param name="mSIProduct">The parent object.</param>
		/// <param name="defaultPackageRule">The child object.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void SetDefaultPackageRuleForMSIProduct(MSIProduct mSIProduct, InventoryRule defaultPackageRule, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Both objects must be non-null. Only their Ids are used, and neither object is saved
			// here.
			this.SetDefaultPackageRuleForMSIProductById(mSIProduct.Id, defaultPackageRule.Id, nsName, token);
		}

		/// <summary>
		/// Sets the Package Rule that a MSIProduct interrogates the computer for through the Package that the MSIProduct is associated with
		/// </summary>
		///
		/// <param name="parentId">The parent Id.</param>
		/// <param name="childId">The child Id.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void SetDefaultPackageRuleForMSIProductById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The service is created before Clear runs, and Clear obtains its own. Both use the
			// same nsName and token.
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Clearing first makes Set a replace rather than an add, so after this call the
			// product holds exactly one default package rule (childId), even if it held several
			// before. Calling Set twice with the same child leaves one link, not two.
			this.ClearDefaultPackageRuleForMSIProductById(parentId, nsName, token);
			// The child id is wrapped in a one-element array because FormAssociation takes a list
			// of children; a Set overload never adds more than one link.
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMSIProduct"), parentId, new Guid[]{childId});
		}

		/// <summary>
		/// Gets a array of MSISoftwareInstallationFile instances by id
		/// </summary>
		///
		/// <param name="ids">The ids of the instances to get.</param>
		/// <param name="fetchDataWith">A list of DataClassses to fetch with each instance to reduce the number of database round trips.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <returns>An array of instances.</returns>
		/// <exception cref="System.ArgumentNullException">If ids is null.</exception>
		/// <exception cref="System.Security.SecurityException">If the user doesn't have read permissions on the instance.</exception>
		public MSISoftwareInstallationFile[] GetMSISoftwareInstallationFileByIds(Guid[] ids, ElroLia.MSISoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The ids are passed through as given, so duplicate or unknown ids are resolved by
			// ServiceHelper. fetchDataWith lists the data classes to load alongside each resource
			// in the same request.
			return (MSISoftwareInstallationFile[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.MSISoftwareInstallationFile"), nsName, token);
		}

		/// <summary>
		/// Gets an array of MSISoftwareInstallationFile instances
		/// </summary>
		///
		/// <param name="fetchDataWith">A list of DataClassses to fetch with each instance to reduce the number of database round trips.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <returns>An array of instances.</returns>
		public MSISoftwareInstallationFile[] GetAllMSISoftwareInstallationFiles(ElroLia.MSISoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Returns every MSISoftwareInstallationFile in the namespace, so the result size grows
			// with the repository.
			return (MSISoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.MSISoftwareInstallationFile"), fetchDataWith, nsName, token);
		}

		/// <summary>
		/// Saves the specified instance
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The instance to save.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <exception cref="System.Security.SecurityException">If the user doesn't have write permissions on the instance.</exception>
		/// <exception cref="System.ArgumentNullException">If the instance is null.</exception>
		public Guid SaveMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Create service
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

			// Create resource if neccesary
			bool isNew = false;
			// An empty Id marks an instance that has never been stored. The resource record is
			// created first so that its new Id, owner and creation fields exist before the data
			// classes are saved against it.
			if (mSISoftwareInstallationFile.Id == Guid.Empty)
			{
				isNew=true;
				MSISoftwareInstallationFile createdResource = (MSISoftwareInstallationFile)ServiceHelper.CreateResource(mSISoftwareInstallationFile.Name, mSISoftwareInstallationFile.Description, mSISoftwareInstallationFile.ParentFolderGUID, global::System.Type.GetType("ElroLia.MSISoftwareInstallationFile"), nsName, token);
				// Id has no public setter here, so the created resource's Id is written through
				// the protected "_id" field. Later saves of the same object then take the update
				// path instead of creating a duplicate.
				mSISoftwareInstallationFile.SetProtectedInfo("_id", createdResource.Id);
				// Owner, creation date and creator are set by the server on creation. They are
				// copied back so that the in-memory object matches what was stored.
				mSISoftwareInstallationFile.OwnerNSGUID = createdResource.OwnerNSGUID;
				mSISoftwareInstallationFile.CreateDate = createdResource.CreateDate;
				mSISoftwareInstallationFile.CreatedBy = createdResource.CreatedBy;
			}

			// Create resource data
			ResourceData mySISoftwareInstallationFileData = ServiceHelper.CreateResourceDataFromResource(mSISoftwareInstallationFile);

			// Collects one DataClassData per data class to be saved with the resource.
			ArrayList classData = new ArrayList();
			ArrayList dataClassRows = new ArrayList();

			// Audit
			if (mSISoftwareInstallationFile.Audit != null && (isNew || mSISoftwareInstallationFile.IsDirty("Audit")))
			{
				Audit[] theAudits = mSISoftwareInstallationFile.Audit;

				// The class is identified by both name and Guid. Both come from the name "Audit",
				// so they stay consistent.
				DataClassData dataDataClass = new DataClassData();
				dataDataClass.DataClassName = "Audit";
				dataDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

				// The shared row list is emptied before each data class is filled, so rows from
				// one class cannot leak into the next if more classes are added below.
				dataClassRows.Clear();
				foreach (Audit audit in theAudits)
				{
					// Null entries in the audit array are skipped rather than sent. An array
					// holding only nulls still produces an Audit data class with zero rows.
					if (audit != null)
						dataClassRows.Add(audit.MyDataRow);
				}
				dataDataClass.DataRows = (DataClassRowData[])dataClassRows.ToArray(typeof(DataClassRowData));

				classData.Add(dataDataClass);
			}

			// When no data class qualified, this is an empty array, not null.
			mySISoftwareInstallationFileData.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));

			// Save resource data
			service.SaveResource(mySISoftwareInstallationFileData);

			// Dirty flags are reset only after SaveResource returns. If the save throws, the flags
			// stay set, and a retry sends the same Audit rows again.
			mSISoftwareInstallationFile.ClearDirtyAttributes();

			// For a new resource this is the Id assigned at line 169; for an existing one it is
			// the Id the caller passed in.
			return mySISoftwareInstallationFileData.ResourceGUID;
		}

		/// <summary>
		/// Deletes the specified instance
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The instance to delete.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <exception cref="System.Security.SecurityException">If the user doesn't have delete permissions on the instance.</exception>
		/// <exception cref="System.ArgumentNullException">If the instance is null.</exception>
		public void DeleteMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null instance fails here when its Id is read, before any service call is made.
			this.DeleteMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token);
		}

		/// <summary>
		/// Deletes the instance with the specified Id
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFileId">The Id of the instance to delete.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <exception cref="System.Security.SecurityException">If the user doesn't have delete permissions on the instance.</exception>
		public void DeleteMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

			// Only the resource is deleted here. No links are cleared first, so what happens to
			// its associations depends on the resource model service.
			service.DeleteResource(mSISoftwareInstallationFileId);
		}

		/// <summary>
		/// Gets the type of this software component installation file
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The instance to use for this call.</param>
        /// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <returns>The associated instance.</returns>
		public SoftwareInstallationType GetSoftwareInstallationTypeForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null instance throws when its Id is read, before any lookup is made.
			return this.GetSoftwareInstallationTypeForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token);

		}

		/// <summary>
		/// Gets the type of this software component installation file
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFileId">The Id of the instance to use for this call.</param>
        /// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <returns>The associated instance.</returns>
		public SoftwareInstallationType GetSoftwareInstallationTypeForMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SoftwareInstallationType[] resources = (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "SoftwareInstallationTypeForMSISoftwareInstallationFile", global::System.Type.GetType("ElroLia.MSISoftwareInstallationFile"), global::System.Type.GetType("ElroLia.SoftwareInstallationType"), nsName, token);
			// The result is not checked for null, so this relies on
			// GetAssociatedResourcesForParent returning an empty array when nothing is linked.
			// When more than one type is linked, only the first returned is used.
			if (resources.Length > 0)
			{
				return resources[0];
			}
			else
			{
				// Null means no installation type is linked. The Clear method relies on this value
				// to skip BreakAssociation.
				return null;
			}
		}

		/// <summary>
		/// Removes association for type of this software component installation file
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The parent instance.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void ClearSoftwareInstallationTypeForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearSoftwareInstallationTypeForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token);
		}

		/// <summary>
		/// Removes association for type of this software component installation file
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFileId">The id of the parent instance.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void ClearSoftwareInstallationTypeForMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

			SoftwareInstallationType associatedResource = this.GetSoftwareInstallationTypeForMSISoftwareInstallationFileById(mSISoftwareInstallationFileId, nsName, token);

			// Null from the getter means nothing is linked, so BreakAssociation is skipped.
			if (associatedResource != null)
			{
				// Only the one type id reported by the getter is unlinked.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, new Guid[]{associatedResource.Id});
			}
		}

		/// <summary>
		/// Sets the type of this software component installation file
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The parent object.</param>
		/// <param name="softwareInstallationType">The child object.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void SetSoftwareInstallationTypeForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Only the Ids are used. Neither object is saved, so both must already exist on the
			// server.
			this.SetSoftwareInstallationTypeForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token);
		}

		/// <summary>
		/// Sets the type of this software component installation file
		/// </summary>
		///
		/// <param name="parentId">The parent Id.</param>
		/// <param name="childId">The child Id.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void SetSoftwareInstallationTypeForMSISoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Clearing before forming keeps the installation type single-valued. Without it, a
			// second Set would leave two types linked, and the getter would return whichever the
			// lookup lists first.
			this.ClearSoftwareInstallationTypeForMSISoftwareInstallationFileById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForMSISoftwareInstallationFile"), parentId, new Guid[]{childId});
		}

		/// <summary>
		/// Gets actual software component(s) on the computer that this package installs
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The instance to use for this call.</param>
        /// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <returns>The associated instance.</returns>
		public SoftwareComponent[] GetSoftwareComponentInstalledByMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null instance throws when its Id is read.
			return this.GetSoftwareComponentInstalledByMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token);

		}

		/// <summary>
		/// Gets actual software component(s) on the computer that this package installs
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFileId">The Id of the instance to use for this call.</param>
        /// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <returns>The associated instance.</returns>
		public SoftwareComponent[] GetSoftwareComponentInstalledByMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "SoftwareComponentInstalledByMSISoftwareInstallationFile", global::System.Type.GetType("ElroLia.MSISoftwareInstallationFile"), global::System.Type.GetType("ElroLia.SoftwareComponent"), nsName, token);
		}

		/// <summary>
		/// Removes association for actual software component(s) on the computer that this package installs
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The parent instance.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void ClearSoftwareComponentInstalledByMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearSoftwareComponentInstalledByMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token);
		}

		/// <summary>
		/// Removes association for actual software component(s) on the computer that this package installs
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFileId">The id of the parent instance.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void ClearSoftwareComponentInstalledByMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

			SoftwareComponent[] associatedResources = this.GetSoftwareComponentInstalledByMSISoftwareInstallationFileById(mSISoftwareInstallationFileId, nsName, token);

			// Every linked component is unlinked in one BreakAssociation call. An empty or null
			// result skips the call.
			if (associatedResources != null && associatedResources.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentInstalledByMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(associatedResources));
			}
		}

		/// <summary>
		/// Removes actual software component(s) on the computer that this package installs
		/// </summary>
		///
		/// <param name="softwareComponent"> The instance to remove from the parent. </param>
		/// <param name="mSISoftwareInstallationFile"> The instance to remove the association from. </param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void RemoveSoftwareComponentInstalledByMSISoftwareInstallationFile(SoftwareComponent[] softwareComponent, MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The components are reduced to ids, and the by-id overload then skips the call when
			// the list is empty.
			this.RemoveSoftwareComponentInstalledByMSISoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(softwareComponent), mSISoftwareInstallationFile.Id, nsName, token);
		}

		/// <summary>
		/// Removes actual software component(s) on the computer that this package installs
		/// </summary>
		///
		/// <param name="softwareComponentIds"> The instances Ids to remove from the parent. </param>
		/// <param name="mSISoftwareInstallationFileId"> The Id of the instance to remove the association from. </param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void RemoveSoftwareComponentInstalledByMSISoftwareInstallationFileById(Guid[] softwareComponentIds, Guid mSISoftwareInstallationFileId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

			// A null or empty id list makes no server call.
			if (softwareComponentIds != null && softwareComponentIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentInstalledByMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, softwareComponentIds);
			}
		}

		/// <summary>
		/// Sets actual software component(s) on the computer that this package installs
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The parent object.</param>
		/// <param name="softwareComponent">The child object.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void SetSoftwareComponentInstalledByMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, SoftwareComponent softwareComponent, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Only the Ids are used. This replaces every component linked to the file with this
			// one.
			this.SetSoftwareComponentInstalledByMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, softwareComponent.Id, nsName, token);
		}

		/// <summary>
		/// Sets actual software component(s) on the computer that this package installs
		/// </summary>
		///
		/// <param name="parentId">The parent Id.</param>
		/// <param name="childId">The child Id.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void SetSoftwareComponentInstalledByMSISoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Clearing first turns Set into a replace. Any components already linked to this file
			// are unlinked, and only childId remains, even though the relation can hold many. Use
			// a link-adding call elsewhere when existing components must be kept.
			this.ClearSoftwareComponentInstalledByMSISoftwareInstallationFileById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentInstalledByMSISoftwareInstallationFile"), parentId, new Guid[]{childId});
		}

		/// <summary>
		/// Gets ...
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The instance to use for this call.</param>
        /// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <returns>The associated instance.</returns>
		public InventoryRule GetIsInstalledForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null instance throws when its Id is read.
			return this.GetIsInstalledForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token);

		}

		/// <summary>
		/// Gets ...
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFileId">The Id of the instance to use for this call.</param>
        /// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <returns>The associated instance.</returns>
		public InventoryRule GetIsInstalledForMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "IsInstalledForMSISoftwareInstallationFile", global::System.Type.GetType("ElroLia.MSISoftwareInstallationFile"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);
			// Only the first linked rule is returned, and null when none is linked. The result
			// array is assumed to be non-null.
			if (resources.Length > 0)
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Removes association for ...
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The parent instance.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void ClearIsInstalledForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearIsInstalledForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token);
		}

		/// <summary>
		/// Removes association for ...
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFileId">The id of the parent instance.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void ClearIsInstalledForMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

			InventoryRule associatedResource = this.GetIsInstalledForMSISoftwareInstallationFileById(mSISoftwareInstallationFileId, nsName, token);

			// Only the single rule the getter reports is unlinked. Any further links the lookup
			// returned after the first would remain.
			if (associatedResource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, new Guid[]{associatedResource.Id});
			}
		}

		/// <summary>
		/// Sets ...
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The parent object.</param>
		/// <param name="isInstalled">The child object.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void SetIsInstalledForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, InventoryRule isInstalled, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Only the Ids are used. Both resources must already exist.
			this.SetIsInstalledForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, isInstalled.Id, nsName, token);
		}

		/// <summary>
		/// Sets ...
		/// </summary>
		///
		/// <param name="parentId">The parent Id.</param>
		/// <param name="childId">The child Id.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void SetIsInstalledForMSISoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Clearing first keeps at most one IsInstalled rule per file. The getter only ever
			// returns the first result, so extra links would be silently hidden.
			this.ClearIsInstalledForMSISoftwareInstallationFileById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMSISoftwareInstallationFile"), parentId, new Guid[]{childId});
		}

		/// <summary>
		/// Gets ...
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The instance to use for this call.</param>
        /// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <returns>The associated instance.</returns>
		public InventoryRule GetIsApplicableForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null instance throws when its Id is read.
			return this.GetIsApplicableForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token);

		}

		/// <summary>
		/// Gets ...
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFileId">The Id of the instance to use for this call.</param>
        /// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <returns>The associated instance.</returns>
		public InventoryRule GetIsApplicableForMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "IsApplicableForMSISoftwareInstallationFile", global::System.Type.GetType("ElroLia.MSISoftwareInstallationFile"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);
			// Only the first linked rule is returned, and null when none is linked. The result
			// array is assumed to be non-null.
			if (resources.Length > 0)
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Removes association for ...
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The parent instance.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void ClearIsApplicableForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearIsApplicableForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token);
		}

		/// <summary>
		/// Removes association for ...
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFileId">The id of the parent instance.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void ClearIsApplicableForMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

			InventoryRule associatedResource = this.GetIsApplicableForMSISoftwareInstallationFileById(mSISoftwareInstallationFileId, nsName, token);

			// Only the single rule the getter reports is unlinked. Any further links after the
			// first would remain.
			if (associatedResource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, new Guid[]{associatedResource.Id});
			}
		}

		/// <summary>
		/// Sets ...
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The parent object.</param>
		/// <param name="isApplicable">The child object.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void SetIsApplicableForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, InventoryRule isApplicable, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Only the Ids are used. Both resources must already exist.
			this.SetIsApplicableForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, isApplicable.Id, nsName, token);
		}

		/// <summary>
		/// Sets ...
		/// </summary>
		///
		/// <param name="parentId">The parent Id.</param>
		/// <param name="childId">The child Id.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void SetIsApplicableForMSISoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Clearing first keeps at most one IsApplicable rule per file, for the same reason as
			// the IsInstalled setter.
			this.ClearIsApplicableForMSISoftwareInstallationFileById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMSISoftwareInstallationFile"), parentId, new Guid[]{childId});
		}

		/// <summary>
		/// Gets the Package Rule that a MSISoftwareInstallationFile interrogates the computer for through the Package that the MSISoftwareInstallationFile is associated with
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The instance to use for this call.</param>
        /// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <returns>The associated instance.</returns>
		public InventoryRule[] GetDefaultPackageRuleForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null instance throws when its Id is read.
			return this.GetDefaultPackageRuleForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token);

		}

		/// <summary>
		/// Gets the Package Rule that a MSISoftwareInstallationFile interrogates the computer for through the Package that the MSISoftwareInstallationFile is associated with
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFileId">The Id of the instance to use for this call.</param>
        /// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <returns>The associated instance.</returns>
		public InventoryRule[] GetDefaultPackageRuleForMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "DefaultPackageRuleForMSISoftwareInstallationFile", global::System.Type.GetType("ElroLia.MSISoftwareInstallationFile"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token);
		}

		/// <summary>
		/// Removes association for Package Rule that a MSISoftwareInstallationFile interrogates the computer for through the Package that the MSISoftwareInstallationFile is associated with
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The parent instance.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void ClearDefaultPackageRuleForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearDefaultPackageRuleForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token);
		}

		/// <summary>
		/// Removes association for Package Rule that a MSISoftwareInstallationFile interrogates the computer for through the Package that the MSISoftwareInstallationFile is associated with
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFileId">The id of the parent instance.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void ClearDefaultPackageRuleForMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

			InventoryRule[] associatedResources = this.GetDefaultPackageRuleForMSISoftwareInstallationFileById(mSISoftwareInstallationFileId, nsName, token);

			// All linked default package rules are unlinked together. An empty result skips the
			// call.
			if (associatedResources != null && associatedResources.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(associatedResources));
			}
		}

		/// <summary>
		/// Removes Package Rule that a MSISoftwareInstallationFile interrogates the computer for through the Package that the MSISoftwareInstallationFile is associated with
		/// </summary>
		///
		/// <param name="defaultPackageRule"> The instance to remove from the parent. </param>
		/// <param name="mSISoftwareInstallationFile"> The instance to remove the association from. </param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void RemoveDefaultPackageRuleForMSISoftwareInstallationFile(InventoryRule[] defaultPackageRule, MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The rules are reduced to ids, and the by-id overload then skips the call when the
			// list is empty.
			this.RemoveDefaultPackageRuleForMSISoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), mSISoftwareInstallationFile.Id, nsName, token);
		}

		/// <summary>
		/// Removes Package Rule that a MSISoftwareInstallationFile interrogates the computer for through the Package that the MSISoftwareInstallationFile is associated with
		/// </summary>
		///
		/// <param name="defaultPackageRuleIds"> The instances Ids to remove from the parent. </param>
		/// <param name="mSISoftwareInstallationFileId"> The Id of the instance to remove the association from. </param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void RemoveDefaultPackageRuleForMSISoftwareInstallationFileById(Guid[] defaultPackageRuleIds, Guid mSISoftwareInstallationFileId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

			// A null or empty id list makes no server call.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, defaultPackageRuleIds);
			}
		}

		/// <summary>
		/// Sets the Package Rule that a MSISoftwareInstallationFile interrogates the computer for through the Package that the MSISoftwareInstallationFile is associated with
		/// </summary>
		///
		/// <param name="mSISoftwareInstallationFile">The parent object.</param>
		/// <param name="defaultPackageRule">The child object.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void SetDefaultPackageRuleForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, InventoryRule defaultPackageRule, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Only the Ids are used. This replaces every default package rule linked to the file.
			this.SetDefaultPackageRuleForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, defaultPackageRule.Id, nsName, token);
		}

		/// <summary>
		/// Sets the Package Rule that a MSISoftwareInstallationFile interrogates the computer for through the Package that the MSISoftwareInstallationFile is associated with
		/// </summary>
		///
		/// <param name="parentId">The parent Id.</param>
		/// <param name="childId">The child Id.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		public void SetDefaultPackageRuleForMSISoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// As with the other Set methods, every existing default package rule link for this
			// file is broken before the single childId is linked.
			this.ClearDefaultPackageRuleForMSISoftwareInstallationFileById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMSISoftwareInstallationFile"), parentId, new Guid[]{childId});
		}

		/// <summary>
		/// Gets a array of NDA instances by id
		/// </summary>
		///
		/// <param name="ids">The ids of the instances to get.</param>
		/// <param name="fetchDataWith">A list of DataClassses to fetch with each instance to reduce the number of database round trips.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <returns>An array of instances.</returns>
		/// <exception cref="System.ArgumentNullException">If ids is null.</exception>
		/// <exception cref="System.Security.SecurityException">If the user doesn't have read permissions on the instance.</exception>
		public NDA[] GetNDAByIds(Guid[] ids, ElroLia.NDADataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The ids are passed through unchanged, and fetchDataWith lists the data classes
			// loaded alongside each NDA.
			return (NDA[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.NDA"), nsName, token);
		}

		/// <summary>
		/// Gets an array of NDA instances
		/// </summary>
		///
		/// <param name="fetchDataWith">A list of DataClassses to fetch with each instance to reduce the number of database round trips.</param>
		/// <param name="nsName">The resource namespace from where to look for the resources.</param>
		/// <param name="token">The security token to use for security validation on this request.</param>
		/// <returns>An array of instances.</returns>
		public NDA[] GetAllNDAs(ElroLia.NDADataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Returns every NDA in the namespace.
			return (NDA[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.NDA"), fetchDataWith, nsName, token);
		}
	}
}
