using System;
using System.Collections;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Web.Services;
using System.Security.Cryptography;
using LogicBase.Core;


namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Creates an association between the parent resource and the Default Package Rule For Patch Software Installation Type and the parent resource is PatchSoftwareUpdate
		/// This method clears the Default Package Rule For Patch Software Installation Type for the specified parent resource.
		/// </summary>
		/// <param name="parentId">The Guid identifier that identifies the PatchSoftwareUpdate to associate the child resource PackageRuleForPatchSoftwareInstallationType to.</param>
		/// <param name="childId">The Guid identifier that identifies the PackageRuleForPatchSoftwareInstallationType to associate to the parent resource.</param>
		/// <param name="nsName">The name of the namespace to effect the association ship in.</param>
		/// <param name="token">The security credentials to use when manipulating the association</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="SetDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById"]/_doc/*'/>
		/// <remarks>
		/// By definition a PatchSoftwareUpdate can only be associated to a maximum of one Default Package Rule For Patch Software Installation Type.
		/// If when this method is called there is an existing reference to a Default Package Rule For Patch Software Installation Type resource it is removed and then the new one is associated.
		/// </remarks>
		public void SetDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// The service is obtained before the clear step. The clear method resolves its own
			// service from the same namespace name and token.
			ResourceModelService service = ServiceHelper.GetService(nsName, token);

			//We want to use set semantics so first clear the association.
			ClearDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById(parentId, nsName, token);
			// This runs after the clear, so the parent ends up with exactly this one child under
			// this association type. The clear and the form are separate calls: if FormAssociation
			// throws, the old link has already been removed and the parent is left with none.
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPatchSoftwareInstallationTypeResource"), parentId, new Guid[] { childId});

		}

		/// <summary>
		/// Gets the PatchSoftwareUpdate object with the specified identifier.
		/// </summary>
		/// <param name="ids">The array of identifiers to lookup the resources.</param>
		/// <param name="fetchDataWith">The set of DataClasses to be fetched with the investigated resource.</param>
		/// <param name="nsName">The namespace to lookup the resource from.</param>
		/// <param name="token">The security credentials to use when getting the resource.</param>
		/// <returns>The PatchSoftwareUpdate instances if they exist.</returns>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="GetPatchSoftwareUpdateByIds"]/_doc/*'/>
		public PatchSoftwareUpdate[] GetPatchSoftwareUpdateByIds(Guid[] ids, PatchSoftwareUpdateDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// The untyped result of the helper is cast to a PatchSoftwareUpdate array. The helper
			// therefore has to build its array with that element type, or the cast throws.
			return (PatchSoftwareUpdate[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(PatchSoftwareUpdate), nsName, token);
		}

		/// <summary>
		/// Returns all PatchSoftwareUpdate resources.
		/// </summary>
		/// <param name="fetchDataWith">The set of DataClasses to be fetched with each resource.</param>
		/// <param name="nsName">The namespace to lookup the resources from.</param>
		/// <param name="token">The security credentials to use when getting the resources.</param>
		/// <returns>The result list of PatchSoftwareUpdates</returns>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="GetAllPatchSoftwareUpdates"]/_doc/*'/>
		public PatchSoftwareUpdate[] GetAllPatchSoftwareUpdates(PatchSoftwareUpdateDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// The same cast rule applies here. The fetchDataWith array decides which data classes
			// are loaded on each returned record.
			return (PatchSoftwareUpdate[])ServiceHelper.GetAllResourcesOfType(typeof(PatchSoftwareUpdate), fetchDataWith, nsName, token);
		}

		/// <summary>
		/// Creates the parameter PatchSoftwareUpdate object instance in the specified namespace with the specified security credentials.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to create/save.</param>
		/// <param name="nsName">The namespace to lookup the resource from.</param>
		/// <param name="token">The security credentials to use when saving the resource.</param>
		/// <remarks>
		/// If the resource is null, this method will raise a NullArgumentException.
		/// If the resource does not have a name, this method will raise a NullResourceNameException.
		/// If the resource does not have an Id field (invalid resource type) this method will raise a MissingFieldException.
		/// </remarks>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="SavePatchSoftwareUpdate"]/_doc/*'/>
		public Guid SavePatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			bool newResource = false;

			// An empty Id marks a record that has never been stored, so the resource is created
			// first to get a server-assigned identifier before any data-class rows are written. A
			// record with any other Id is only updated. A null patchSoftwareUpdate fails here with
			// a NullReferenceException when Id is read, before any service call changes state.
			if (patchSoftwareUpdate.Id.Equals(Guid.Empty))
			{
				newResource = true;
				// Only name, description and parent folder go to CreateResource. Every other
				// field, including Audit, reaches the store through the SaveResource call further
				// down.
				PatchSoftwareUpdate NewPatchSoftwareUpdate = (PatchSoftwareUpdate)ServiceHelper.CreateResource(patchSoftwareUpdate.Name, patchSoftwareUpdate.Description, patchSoftwareUpdate.ParentFolderGUID, typeof(PatchSoftwareUpdate), 
					nsName, token);
				// Id has no public setter, so the new identifier is written into the protected
				// "_id" slot. Without it, the ResourceData built below would still carry
				// Guid.Empty and the save would not target the resource just created.
				patchSoftwareUpdate.SetProtectedInfo("_id", NewPatchSoftwareUpdate.Id);
				// The owner, creation date and creator set by the service are copied back onto the
				// caller's object. This way the save that follows does not send the defaults the
				// caller started with.
				patchSoftwareUpdate.OwnerNSGUID = NewPatchSoftwareUpdate.OwnerNSGUID;
				patchSoftwareUpdate.CreateDate = NewPatchSoftwareUpdate.CreateDate;
				patchSoftwareUpdate.CreatedBy = NewPatchSoftwareUpdate.CreatedBy;
			}
			// This has to run after the new Id has been copied in, because the ResourceData takes
			// its ResourceGUID from the resource. That GUID is also the value this method returns.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource((BaseResource)patchSoftwareUpdate);
			ArrayList dataClassList = new ArrayList();
			ArrayList dataClassRows = new ArrayList();
			// Audit rows are sent only for a new resource or when Audit was changed since the last
			// save. A null Audit is never sent. When neither case applies, ClassData ends up as an
			// empty array and only the resource's own fields are saved.
			if ((patchSoftwareUpdate.Audit != null) && (newResource || patchSoftwareUpdate.IsDirty("Audit")))
			{
				Audit[] dataClassObjects = patchSoftwareUpdate.Audit;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "Audit";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// The row list starts empty for this data class, so it holds only rows from the
				// current Audit array.
				dataClassRows.Clear();
				foreach(Audit dataClassObject in dataClassObjects)
				{
					// Null entries in the Audit array are skipped rather than saved. An array
					// holding only nulls, or an empty array, still sends the Audit class, but with
					// zero rows.
					if (dataClassObject != null)
						dataClassRows.Add(((BaseDataClass)dataClassObject).MyDataRow);
				}
				// ToArray with an element type returns a typed DataClassRowData array. The untyped
				// overload returns object[], and the cast would then fail at run time.
				dataClass.DataRows = (DataClassRowData[])dataClassRows.ToArray(typeof(DataClassRowData));
				dataClassList.Add(dataClass);
			}
			// ClassData is always set, even when no data class qualified. In that case it is a
			// zero-length array, not null.
			resourceData.ClassData = (DataClassData[])dataClassList.ToArray(typeof(DataClassData));
			service.SaveResource(resourceData);
			
			// Dirty flags are cleared only after SaveResource has returned. If the save throws,
			// the flags stay set, and Audit is sent again on the next attempt.
			patchSoftwareUpdate.ClearDirtyAttributes();
			
			// For a new record this is the identifier assigned at creation. For an existing record
			// it is the Id it came in with.
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Deletes the specified PatchSoftwareUpdate instance in the specified namespace with the specified credentials.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate resource to delete</param>
		/// <param name="nsName">The name of the namespace to effect the delete in.</param>
		/// <param name="token">The security credentials to use when deleting the resource.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="DeletePatchSoftwareUpdate"]/_doc/*'/>
		/// <remarks>If the resource is invalid or non-existant, an exception will be raised.</remarks>
		public void DeletePatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
            // A null argument throws a NullReferenceException when Id is read, before the
            // namespace is contacted.
            DeletePatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Deletes the PatchSoftwareUpdate instance identified by the passed identifier in the specified namespace with the specified credentials.
		/// </summary>
		/// <param name="patchSoftwareUpdateId">The Guid identifier of the PatchSoftwareUpdate resource to delete.</param>
		/// <param name="nsName">The name of the namespace to effect the delete in.</param>
		/// <param name="token">The security credentials to use when deleting the resource.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="DeletePatchSoftwareUpdateById"]/_doc/*'/>
		/// <remarks>If a PatchSoftwareUpdate with the patchSoftwareUpdateId was not found a ResourceNotFoundException will be raised.</remarks>
		public void DeletePatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Removal goes by identifier alone. The type of the resource is not checked here, so
			// any resource with this Id in the namespace is the one removed.
			service.DeleteResource(patchSoftwareUpdateId);
		}

		/// <summary>
		/// Method to get the Software Package created when the Patch Software was imported.
		/// If the Patch Software was imported then software package would be created and one 
		/// software package will be associated with the software update.
		/// </summary>
		/// <param name="patchSoftwareUpdate">PatchSoftwareUpdate opject</param>
		/// <param name="nsName">Name of the namespace</param>
		/// <param name="token">Security token</param>
		/// <returns>Software package.</returns>
		public SoftwarePackage GetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// A null patchSoftwareUpdate throws when Id is read. The lookup itself is done by
			// identifier in the overload below.
			return this.GetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Method to get the Software Package created when the Patch Software was imported.
		/// If the Patch Software was imported then software package would be created and one 
		/// software package will be associated with the software update.
		/// </summary>
		/// <param name="patchSoftwareUpdateId">PatchSoftwareUpdate Id</param>
		/// <param name="nsName">Name of the namespace</param>
		/// <param name="token">Security token</param>
		/// <returns>Software package if available otherwise null</returns>
		public SoftwarePackage GetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			// The update is the parent of this association and the package is the child, even
			// though the local variable is named parents. The helper is expected to return an
			// empty array rather than null when there is no link, since Length is read without a
			// null check.
			SoftwarePackage[] parents = (SoftwarePackage[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate", typeof(PatchSoftwareUpdate), typeof(SoftwarePackage), nsName, token);

			// Only the first associated package is returned. Any further links under this type are
			// ignored here. An empty result gives null rather than an exception.
			if (parents.Length > 0)
				return parents[0];
			else
				return null;
		}

		/// <summary>
		/// Clears the Software Update Created Software Package for Patch Software Update association(s) for this Patch Software Update resource.
		/// </summary>
		/// <param name="patchSoftwareUpdate">PatchSoftwareUpdate opject</param>
		/// <param name="nsName">Name of the namespace</param>
		/// <param name="token">Security token</param>
		public void ClearSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
            // A null argument throws when Id is read, before any association is touched.
            ClearSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Clears the Software Update Created Software Package for Patch Software Update association(s) for this Patch Software Update resource.
		/// </summary>
		/// <param name="patchSoftwareUpdateId">Patch Software Update id.</param>
		/// <param name="nsName">Name of the namespace</param>
		/// <param name="token">Security token</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="ClearSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById"]/_doc/*'/>
		public void ClearSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			// The service is resolved before the lookup, so an unreachable namespace fails before
			// any association is read.
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Only the single package that the getter returns is known here. Because the getter
            // returns just the first link, any extra links under this association type are not
            // seen by this method.
            SoftwarePackage sup = this.GetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token);
            // With no package linked, nothing is called, so clearing an update that has no package
            // is a no-op.
            if (sup != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate"), patchSoftwareUpdateId, new Guid[] { sup.Id });
		}
        
		/// <summary>
		/// Method to associate Software Package with the Patch Software Update.
		/// This method will ensure that there will be Only one Software Package that will be associated with the Patch Software Update.
		/// </summary>
		/// <param name="patchSoftwareUpdate">PatchSoftware Update</param>
		/// <param name="softwareUpdateCreatedSoftwarePackage">Software package</param>
		/// <param name="nsName">Namespace in which the association is created.</param>
		/// <param name="token">Security Token</param>
		public void SetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, SoftwarePackage softwareUpdateCreatedSoftwarePackage, string nsName, ProxySecurityToken token)
		{
			// Both arguments are dereferenced for their Id, so a null update or a null package
			// throws before the namespace is contacted.
			this.SetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, softwareUpdateCreatedSoftwarePackage.Id, nsName, token);
		}

		/// <summary>
		/// Method to associate Software Package with the Patch Software Update.
		/// This method will ensure that there will be Only one Software Package that will be associated with the Patch Software Update.
		/// </summary>
		/// <param name="parentId">Patch Software Update Id</param>
		/// <param name="childId">Software Package Id</param>
		/// <param name="nsName">Namespace in which the association is created.</param>
		/// <param name="token">Security Token</param>
		public void SetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// The clear step below resolves its own service, so the service is resolved twice for
			// one call.
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			//We want to use set semantics so first clear the association.
			this.ClearSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(parentId, nsName, token);
			// This runs after the clear, which is how the rule of one created package per update
			// is kept. If this call fails after the clear, the update is left with no package
			// linked.
			service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate"), parentId, new Guid[] { childId  });
		}

		/// <summary>
		/// Gets the Culture for this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate resource to use when getting the culture for.</param>
		/// <param name="nsName">The namespace to lookup the culture from.</param>
		/// <param name="token">The security credentials to use when getting the culture.</param>
		/// <returns>The collection of cultures that represents the culture of the specified PatchSoftwareUpdate object instance.</returns>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="GetApplicableLocaleForPatchSoftwareUpdate"]/_doc/*'/>
		public Culture[] GetApplicableLocaleForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// A null argument throws when Id is read.
			return this.GetApplicableLocaleForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Gets the Culture for this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdateId">The Guid identifier of the PatchSoftwareUpdate to get the culture for.</param>
		/// <param name="nsName">The namespace to lookup the culture from.</param>
		/// <param name="token">The security credentials to use when getting the culture.</param>
		/// <returns>The collection of cultures that represents the culture of the specified PatchSoftwareUpdate object instance identifier.</returns>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="GetApplicableLocaleForPatchSoftwareUpdateById"]/_doc/*'/>
		public Culture[] GetApplicableLocaleForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			// The result may hold several cultures, since this association is many-valued. It is
			// returned exactly as the helper builds it.
			return (Culture[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "ApplicableLocaleForPatchSoftwareUpdate", typeof(PatchSoftwareUpdate), typeof(Culture), nsName, token);
		}

		/// <summary>
		/// Clears the Applicable Locale for Patch Software Update association(s) for this Patch Software Update resource.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate resource that will have the specified PatchSoftwareUpdate(s) disassociated from.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="token">The security credentials to use when disassociating the Culture from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="ClearApplicableLocaleForPatchSoftwareUpdate"]/_doc/*'/>
		public void ClearApplicableLocaleForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// A null argument throws when Id is read.
			this.ClearApplicableLocaleForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Clears the Applicable Locale for Patch Software Update association(s) for this Patch Software Update resource.
		/// </summary>
		/// <param name="patchSoftwareUpdateId">The Guid identifier of the PatchSoftwareUpdate resource that will have the specified PatchSoftwareUpdate(s) disassociated from.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="token">The security credentials to use when disassociating the Culture from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="ClearApplicableLocaleForPatchSoftwareUpdateById"]/_doc/*'/>
		public void ClearApplicableLocaleForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Every culture linked at this moment is read first, so the break call below removes
			// all of them in one request.
			Culture[] curApplicableLocale = this.GetApplicableLocaleForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token);
			// The break call is skipped when there is nothing linked, so the service is never
			// called with an empty child list.
			if ((curApplicableLocale != null) && (curApplicableLocale.Length > 0))
			{
                // The child identifiers are taken from the cultures just read, not from anything
                // the caller supplies.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(curApplicableLocale));
			}
		}

		/// <summary>
		/// Removes the specified Culture from the Applicable Locale of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The collection of PatchSoftwareUpdates to disassociate from the specified Culture resource.</param>
		/// <param name="applicableLocale">The collection of Culture resources to disassociate from the specified PatchSoftwareUpdate.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="token">The security credentials used when disassociating the Culture from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="RemoveApplicableLocaleForPatchSoftwareUpdate"]/_doc/*'/>
		public void RemoveApplicableLocaleForPatchSoftwareUpdate(Culture[] applicableLocale, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// The culture array comes first and the update second, which is the reverse of the Set
			// methods. The update is dereferenced for its Id, so a null update throws.
			this.RemoveApplicableLocaleForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableLocale), patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Removes the specified Culture from the Applicable Locale of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="applicableLocaleIds">The array of Guid identifiers that represents the array of Culture resources to disassociate from the specified PatchSoftwareUpdate.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="patchSoftwareUpdateId">The Guid identifier for the PatchSoftwareUpdate resource that will have the specified Culture(s) disassociated from.</param>
		/// <param name="token">The security credentials used when disassociating the Culture from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="RemoveApplicableLocaleForPatchSoftwareUpdateById"]/_doc/*'/>
		public void RemoveApplicableLocaleForPatchSoftwareUpdateById(Guid[] applicableLocaleIds, Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			// The service is resolved even when the id list turns out to be empty, so a bad
			// namespace or token still fails here.
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// A null or empty id list makes this a no-op. Identifiers that are not currently
			// linked are passed through to the service unchanged.
			if ((applicableLocaleIds != null) && (applicableLocaleIds.Length > 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForPatchSoftwareUpdate"), patchSoftwareUpdateId, applicableLocaleIds);
			}
		}

		/// <summary>
		/// Sets the specified Culture as the Applicable Locale of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to set associatdion from.</param>
		/// <param name="applicableLocale">The Culture resource to set the association with.</param>
		/// <param name="nsName">The namespace to lookup the association from.</param>
		/// <param name="token">The security credentials used when setting the association.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="SetApplicableLocaleForPatchSoftwareUpdate"]/_doc/*'/>
		public void SetApplicableLocaleForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, Culture applicableLocale, string nsName, ProxySecurityToken token)
		{
			// Both arguments are dereferenced for their Id, so a null update or a null culture
			// throws before any change is made.
			this.SetApplicableLocaleForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, applicableLocale.Id, nsName, token);
		}

		/// <summary>
		/// Sets the specified Culture as the Applicable Locale of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="parentId">The Guid identifier for the PatchSoftwareUpdate resource.</param>
		/// <param name="childId">The Guid identifier for the Culture resource.</param>
		/// <param name="nsName">The namespace to lookup the association from.</param>
		/// <param name="token">The security credentials used when setting the association.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="SetApplicableLocaleForPatchSoftwareUpdateById"]/_doc/*'/>
		public void SetApplicableLocaleForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// This is a many-valued association, but Set still removes every existing locale.
			// Afterwards, exactly one culture is linked.
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			//We want to use set semantics so first clear the association.
			this.ClearApplicableLocaleForPatchSoftwareUpdateById(parentId, nsName, token);
			// This is formed only after the clear. If it fails, the update is left with no
			// applicable locale at all.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForPatchSoftwareUpdate"), parentId, new Guid[] { childId  });
		}

		/// <summary>
		/// Gets the Vendor for this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate resource to use when getting the association from.</param>
		/// <param name="nsName">The namespace to lookup the association from.</param>
		/// <param name="token">The security credentials to use when getting the association.</param>
		/// <returns>The Company resource(s) that is associated with the PatchSoftwareUpdate.</returns>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="GetVendorForPatchSoftwareUpdate"]/_doc/*'/>
		public Company GetVendorForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// A null argument throws when Id is read.
			return this.GetVendorForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Gets the Vendor for this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdateId">The Guid identifier of the PatchSoftwareUpdate resource to get the association from.</param>
		/// <param name="nsName">The namespace to lookup the association from.</param>
		/// <param name="token">The security credentials to use when getting the association.</param>
		/// <returns>The Company resource(s) that is associated with the specified PatchSoftwareUpdate identifier.</returns>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="GetVendorForPatchSoftwareUpdateById"]/_doc/*'/>
		public Company GetVendorForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			// The cast assumes the helper returns a Company array and never null, since Length is
			// read directly below.
			Company[] parents = (Company[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "VendorForPatchSoftwareUpdate", typeof(PatchSoftwareUpdate), typeof(Company), nsName, token);

			// Only the first vendor is returned, and an empty result gives null. Any further
			// vendor links are not visible through this getter.
			if (parents.Length > 0)
				return parents[0];
			else
				return null;
		}

		/// <summary>
		/// Clears the Vendor for Patch Software Update association(s) for this Patch Software Update resource.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate resource that will have the specified PatchSoftwareUpdate(s) disassociated from.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="token">The security credentials to use when disassociating the Company from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="ClearVendorForPatchSoftwareUpdate"]/_doc/*'/>
		public void ClearVendorForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
            // A null argument throws when Id is read.
            ClearVendorForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Clears the Vendor for Patch Software Update association(s) for this Patch Software Update resource.
		/// </summary>
		/// <param name="patchSoftwareUpdateId">The Guid identifier of the PatchSoftwareUpdate resource that will have the specified PatchSoftwareUpdate(s) disassociated from.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="token">The security credentials to use when disassociating the Company from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="ClearVendorForPatchSoftwareUpdateById"]/_doc/*'/>
		public void ClearVendorForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// The vendor comes from the single-valued getter, so only the first linked company is
			// found here.
			Company curVendor = this.GetVendorForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token);
			// With no vendor linked, no service call is made.
			if (curVendor != null)
			{
                // Only the one company returned by the getter is unlinked. Further links under
                // this type, if any exist, stay in place.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VendorForPatchSoftwareUpdate"), patchSoftwareUpdateId, new Guid[] { curVendor.Id });
			}
		}

		/// <summary>
		/// Sets the specified Company as the Vendor of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to set association from.</param>
		/// <param name="vendor">The Company resource to set the association with.</param>
		/// <param name="nsName">The namespace to lookup the association from.</param>
		/// <param name="token">The security credentials used when setting the association.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="SetVendorForPatchSoftwareUpdate"]/_doc/*'/>
		public void SetVendorForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, Company vendor, string nsName, ProxySecurityToken token)
		{
			// Both arguments are dereferenced for their Id, so a null update or a null company
			// throws first.
			this.SetVendorForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, vendor.Id, nsName, token);
		}

		/// <summary>
		/// Sets the specified Company as the Vendor of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="parentId">The Guid identifier for the PatchSoftwareUpdate resource.</param>
		/// <param name="childId">The Guid identifier for the Company resource.</param>
		/// <param name="nsName">The namespace to lookup the association from.</param>
		/// <param name="token">The security credentials used when setting the association.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="SetVendorForPatchSoftwareUpdateById"]/_doc/*'/>
		public void SetVendorForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// The clear step resolves its own service from the same namespace name and token.
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			//We want to use set semantics so first clear the association.
			this.ClearVendorForPatchSoftwareUpdateById(parentId, nsName, token);
			// This is formed after the clear, so the update keeps one vendor. If this fails, the
			// update has no vendor.
			service.FormAssociation(EnumHelper.GetGuidForEnum("VendorForPatchSoftwareUpdate"), parentId, new Guid[] { childId  });
		}

		/// <summary>
		/// Gets the superceded SoftwareUpdate for this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate resource to use when getting the association from.</param>
		/// <param name="nsName">The namespace to lookup the association from.</param>
		/// <param name="token">The security credentials to use when getting the association.</param>
		/// <returns>The SoftwareUpdate resource(s) that is associated with the PatchSoftwareUpdate.</returns>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="GetSupercededSoftwareUpdateForPatchSoftwareUpdate"]/_doc/*'/>
		public SoftwareUpdate[] GetSupercededSoftwareUpdateForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// A null argument throws when Id is read.
			return this.GetSupercededSoftwareUpdateForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Gets the superceded SoftwareUpdate for this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdateId">The Guid identifier of the PatchSoftwareUpdate resource to get the association from.</param>
		/// <param name="nsName">The namespace to lookup the association from.</param>
		/// <param name="token">The security credentials to use when getting the association.</param>
		/// <returns>The SoftwareUpdate resource(s) that is associated with the specified PatchSoftwareUpdate identifier.</returns>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="GetSupercededSoftwareUpdateForPatchSoftwareUpdateById"]/_doc/*'/>
		public SoftwareUpdate[] GetSupercededSoftwareUpdateForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			// This association is many-valued, so every superseded update linked is returned.
			return (SoftwareUpdate[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "SupercededSoftwareUpdateForPatchSoftwareUpdate", typeof(PatchSoftwareUpdate), typeof(SoftwareUpdate), nsName, token);
		}

		/// <summary>
		/// Clears the Superceded Software for Patch Software Update association(s) for this Patch Software Update resource.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate resource that will have the specified PatchSoftwareUpdate(s) disassociated from.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="token">The security credentials to use when disassociating the SoftwareUpdate from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="ClearSupercededSoftwareUpdateForPatchSoftwareUpdate"]/_doc/*'/>
		public void ClearSupercededSoftwareUpdateForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// A null argument throws when Id is read.
			this.ClearSupercededSoftwareUpdateForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Clears the Superceded Software for Patch Software Update association(s) for this Patch Software Update resource.
		/// </summary>
		/// <param name="patchSoftwareUpdateId">The Guid identifier of the PatchSoftwareUpdate resource that will have the specified PatchSoftwareUpdate(s) disassociated from.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="token">The security credentials to use when disassociating the SoftwareUpdate from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="ClearSupercededSoftwareUpdateForPatchSoftwareUpdateById"]/_doc/*'/>
		public void ClearSupercededSoftwareUpdateForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// All current superseded links are read so that they can be broken in a single call.
			SoftwareUpdate[] curSupercededSoftwareUpdate = this.GetSupercededSoftwareUpdateForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token);
			// This guards against a null or empty result, so the service is not called with an
			// empty child list.
			if ((curSupercededSoftwareUpdate != null) && (curSupercededSoftwareUpdate.Length > 0))
			{
                // The child identifiers come from the resources just read, not from anything the
                // caller passes in.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareUpdateForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(curSupercededSoftwareUpdate));
			}
		}

		/// <summary>
		/// Removes the specified SoftwareUpdate from the superceded of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The collection of PatchSoftwareUpdate resources to disassociate from the specified SoftwareUpdate resource.</param>
		/// <param name="supercededSoftwareUpdate">The collection of SoftwareUpdate resources to disassociate from the specified PatchSoftwareUpdate.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="token">The security credentials used when disassociating the SoftwareUpdate from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="RemoveSupercededSoftwareUpdateForPatchSoftwareUpdate"]/_doc/*'/>
		public void RemoveSupercededSoftwareUpdateForPatchSoftwareUpdate(SoftwareUpdate[] supercededSoftwareUpdate, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// The superseded array comes first and the update second. The update is dereferenced
			// for its Id, so a null update throws.
			this.RemoveSupercededSoftwareUpdateForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(supercededSoftwareUpdate), patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Removes the specified SoftwareUpdate from the superceded of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="supercededSoftwareUpdateIds">The array of Guid identifiers that represents the array of SoftwareUpdate resources to disassociate from the specified PatchSoftwareUpdate.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="patchSoftwareUpdateId">The Guid identifier for the PatchSoftwareUpdate resource that will have the specified SoftwareUpdate(s) disassociated from.</param>
		/// <param name="token">The security credentials used when disassociating the SoftwareUpdate from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="RemoveSupercededSoftwareUpdateForPatchSoftwareUpdateById"]/_doc/*'/>
		public void RemoveSupercededSoftwareUpdateForPatchSoftwareUpdateById(Guid[] supercededSoftwareUpdateIds, Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			// The service is resolved even when there is nothing to remove, so a bad namespace or
			// token still fails.
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// A null or empty id list makes this a no-op.
			if ((supercededSoftwareUpdateIds != null) && (supercededSoftwareUpdateIds.Length > 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareUpdateForPatchSoftwareUpdate"), patchSoftwareUpdateId, supercededSoftwareUpdateIds);
			}
		}

		/// <summary>
		/// Sets the specified SoftwareUpdate as the superceded of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to set associatdion from.</param>
		/// <param name="supercededSoftwareUpdate">The SoftwareUpdate resource to set the association with.</param>
		/// <param name="nsName">The namespace to lookup the association from.</param>
		/// <param name="token">The security credentials used when setting the association.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="SetSupercededSoftwareUpdateForPatchSoftwareUpdate"]/_doc/*'/>
		public void SetSupercededSoftwareUpdateForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, SoftwareUpdate supercededSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// Both arguments are dereferenced for their Id, so a null update or a null superseded
			// update throws first.
			this.SetSupercededSoftwareUpdateForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, supercededSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Sets the specified SoftwareUpdate as the superceded of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="parentId">The Guid identifier for the PatchSoftwareUpdate resource.</param>
		/// <param name="childId">The Guid identifier for the SoftwareUpdate resource.</param>
		/// <param name="nsName">The namespace to lookup the association from.</param>
		/// <param name="token">The security credentials used when setting the association.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="SetSupercededSoftwareUpdateForPatchSoftwareUpdateById"]/_doc/*'/>
		public void SetSupercededSoftwareUpdateForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// Set replaces the whole superseded list, so to add a link while keeping the existing
			// ones this method cannot be used.
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			//We want to use set semantics so first clear the association.
			this.ClearSupercededSoftwareUpdateForPatchSoftwareUpdateById(parentId, nsName, token);
			// This is formed after the clear, so exactly one superseded update remains. If this
			// fails, none remain.
			service.FormAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareUpdateForPatchSoftwareUpdate"), parentId, new Guid[] { childId  });
		}

		/// <summary>
		/// Gets the ComputerModel(s) for this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate resource to use when getting the associations from.</param>
		/// <param name="nsName">The namespace to lookup the associations from.</param>
		/// <param name="token">The security credentials to use when getting the associations.</param>
		/// <returns>The ComputerModel resource(s) that is associated with the PatchSoftwareUpdate.</returns>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="GetApplicableComputerModelForPatchSoftwareUpdate"]/_doc/*'/>
		public ComputerModel[] GetApplicableComputerModelForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// A null argument throws when Id is read.
			return this.GetApplicableComputerModelForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Gets the ComputerModel(s) for this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdateId">The Guid identifier of the PatchSoftwareUpdate resource to get the associations from.</param>
		/// <param name="nsName">The namespace to lookup the associations from.</param>
		/// <param name="token">The security credentials to use when getting the associations.</param>
		/// <returns>The ComputerModel resource(s) that is associated with the specified PatchSoftwareUpdate identifier.</returns>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="GetApplicableComputerModelForPatchSoftwareUpdateById"]/_doc/*'/>
		public ComputerModel[] GetApplicableComputerModelForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			// Every linked computer model is returned. A result with no links is whatever the
			// helper builds for an empty set.
			return (ComputerModel[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "ApplicableComputerModelForPatchSoftwareUpdate", typeof(PatchSoftwareUpdate), typeof(ComputerModel), nsName, token);
		}

		/// <summary>
		/// Clears the Applicable Computer Model for Patch Software Update association(s) for this Patch Software Update resource.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate resource that will have the specified PatchSoftwareUpdate(s) disassociated from.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="token">The security credentials to use when disassociating the ComputerModel from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="ClearApplicableComputerModelForPatchSoftwareUpdate"]/_doc/*'/>
		public void ClearApplicableComputerModelForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// A null argument throws when Id is read.
			this.ClearApplicableComputerModelForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Clears the Applicable Computer Model for Patch Software Update association(s) for this Patch Software Update resource.
		/// </summary>
		/// <param name="patchSoftwareUpdateId">The Guid identifier of the PatchSoftwareUpdate resource that will have the specified PatchSoftwareUpdate(s) disassociated from.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="token">The security credentials to use when disassociating the ComputerModel from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="ClearApplicableComputerModelForPatchSoftwareUpdateById"]/_doc/*'/>
		public void ClearApplicableComputerModelForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// All current model links are read first so that they can be broken in one request.
			ComputerModel[] curApplicableComputerModel = this.GetApplicableComputerModelForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token);
			// With no models linked, no call is made to the service.
			if ((curApplicableComputerModel != null) && (curApplicableComputerModel.Length > 0))
			{
                // The identifiers are built from the models just read.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableComputerModelForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(curApplicableComputerModel));
			}
		}

		/// <summary>
		/// Removes the specified ComputerModel from the Applicable Computer Model of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The collection of PatchSoftwareUpdate resources to disassociate from the specified ComputerModel resource.</param>
		/// <param name="applicableComputerModel">The collection of ComputerModel resources to disassociate from the specified PatchSoftwareUpdate.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="token">The security credentials used when disassociating the ComputerModel from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="RemoveApplicableComputerModelForPatchSoftwareUpdate"]/_doc/*'/>
		public void RemoveApplicableComputerModelForPatchSoftwareUpdate(ComputerModel[] applicableComputerModel, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// The models array comes first and the update second. The update is dereferenced, so a
			// null update throws.
			this.RemoveApplicableComputerModelForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableComputerModel), patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Removes the specified ComputerModel from the Applicable Computer Model of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="applicableComputerModelIds">The array of Guid identifier that represents the collection of ComputerModel resources to disassociate from the specified PatchSoftwareUpdate.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="patchSoftwareUpdateId">The Guid identifier of the PatchSoftwareUpdate resource that will have the specified ComputerModel(s) disassociated from.</param>
		/// <param name="token">The security credentials used when disassociating the ComputerModel from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="RemoveApplicableComputerModelForPatchSoftwareUpdateById"]/_doc/*'/>
		public void RemoveApplicableComputerModelForPatchSoftwareUpdateById(Guid[] applicableComputerModelIds, Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			// The service is resolved even when the list is empty.
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// A null or empty id list makes this a no-op.
			if ((applicableComputerModelIds != null) && (applicableComputerModelIds.Length > 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableComputerModelForPatchSoftwareUpdate"), patchSoftwareUpdateId, applicableComputerModelIds);
			}
		}

		/// <summary>
		/// Sets the specified ComputerModel as the Applicable Computer Model of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to set associatdion from.</param>
		/// <param name="applicableComputerModel">The ComputerModel resource to set the association with.</param>
		/// <param name="nsName">The namespace to lookup the association from.</param>
		/// <param name="token">The security credentials used when setting the association.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="SetApplicableComputerModelForPatchSoftwareUpdate"]/_doc/*'/>
		public void SetApplicableComputerModelForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, ComputerModel applicableComputerModel, string nsName, ProxySecurityToken token)
		{
			// Both arguments are dereferenced for their Id, so a null update or a null model
			// throws first.
			this.SetApplicableComputerModelForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, applicableComputerModel.Id, nsName, token);
		}

		/// <summary>
		/// Sets the specified ComputerModel as the Applicable Computer Model of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="parentId">The Guid identifier for the PatchSoftwareUpdate resource.</param>
		/// <param name="childId">The Guid identifier for the ComputerModel resource.</param>
		/// <param name="nsName">The namespace to lookup the association from.</param>
		/// <param name="token">The security credentials used when setting the association.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="SetApplicableComputerModelForPatchSoftwareUpdateById"]/_doc/*'/>
		public void SetApplicableComputerModelForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// Set clears every existing computer model link, not just one of them.
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			//We want to use set semantics so first clear the association.
			this.ClearApplicableComputerModelForPatchSoftwareUpdateById(parentId, nsName, token);
			// This is formed after the clear. Exactly one model remains, or none if this call
			// fails.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableComputerModelForPatchSoftwareUpdate"), parentId, new Guid[] { childId  });
		}

		/// <summary>
		/// Gets the conflict for this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate resource to use when getting the association from.</param>
		/// <param name="nsName">The namespace to lookup the association from.</param>
		/// <param name="token">The security credentials to use when getting the association.</param>
		/// <returns>The SoftwareUpdate resource(s) that is associated with the PatchSoftwareUpdate.</returns>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="GetConflictingSoftwareUpdateForPatchSoftwareUpdate"]/_doc/*'/>
		public SoftwareUpdate[] GetConflictingSoftwareUpdateForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// A null argument throws when Id is read.
			return this.GetConflictingSoftwareUpdateForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Gets the conflict for this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdateId">The Guid identifier of the PatchSoftwareUpdate resource to get the association from.</param>
		/// <param name="nsName">The namespace to lookup the association from.</param>
		/// <param name="token">The security credentials to use when getting the association.</param>
		/// <returns>The SoftwareUpdate resource(s) that is associated with the specified PatchSoftwareUpdate identifier.</returns>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="GetConflictingSoftwareUpdateForPatchSoftwareUpdateById"]/_doc/*'/>
		public SoftwareUpdate[] GetConflictingSoftwareUpdateForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			// Every conflicting update linked to this one is returned, since the association is
			// many-valued.
			return (SoftwareUpdate[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "ConflictingSoftwareUpdateForPatchSoftwareUpdate", typeof(PatchSoftwareUpdate), typeof(SoftwareUpdate), nsName, token);
		}

		/// <summary>
		/// Clears the Conflicting Software for Patch Software Update association(s) for this Patch Software Update resource.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate resource that will have the specified PatchSoftwareUpdate(s) disassociated from.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="token">The security credentials to use when disassociating the SoftwareUpdate from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="ClearConflictingSoftwareUpdateForPatchSoftwareUpdate"]/_doc/*'/>
		public void ClearConflictingSoftwareUpdateForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// A null argument throws when Id is read.
			this.ClearConflictingSoftwareUpdateForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Clears the Conflicting Software for Patch Software Update association(s) for this Patch Software Update resource.
		/// </summary>
		/// <param name="patchSoftwareUpdateId">The Guid identifier of the PatchSoftwareUpdate resource that will have the specified PatchSoftwareUpdate(s) disassociated from.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="token">The security credentials to use when disassociating the SoftwareUpdate from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="ClearConflictingSoftwareUpdateForPatchSoftwareUpdateById"]/_doc/*'/>
		public void ClearConflictingSoftwareUpdateForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// All current conflict links are read so they can be broken together in one call.
			SoftwareUpdate[] curConflictingSoftwareUpdate = this.GetConflictingSoftwareUpdateForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token);
			// With no conflicts linked, no call is made to the service.
			if ((curConflictingSoftwareUpdate != null) && (curConflictingSoftwareUpdate.Length > 0))
			{
				// The identifiers come from the updates just read.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareUpdateForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(curConflictingSoftwareUpdate));
			}
		}

		/// <summary>
		/// Removes the specified SoftwareUpdate from the conflict of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The collection of PatchSoftwareUpdate resources to disassociate from the specified SoftwareUpdate resource.</param>
		/// <param name="conflictingSoftwareUpdate">The collection of SoftwareUpdate resources to disassociate from the specified PatchSoftwareUpdate.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="token">The security credentials used when disassociating the SoftwareUpdate from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="RemoveConflictingSoftwareUpdateForPatchSoftwareUpdate"]/_doc/*'/>
		public void RemoveConflictingSoftwareUpdateForPatchSoftwareUpdate(SoftwareUpdate[] conflictingSoftwareUpdate, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// The conflicts array comes first and the update second. The update is dereferenced,
			// so a null update throws.
			this.RemoveConflictingSoftwareUpdateForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(conflictingSoftwareUpdate), patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Removes the specified SoftwareUpdate from the conflict of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="conflictingSoftwareUpdateIds">The array of Guid identifier that represents the collection of SoftwareUpdate resources to disassociate from the specified PatchSoftwareUpdate.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="patchSoftwareUpdateId">The Guid identifier of the PatchSoftwareUpdate resource that will have the specified SoftwareUpdate(s) disassociated from.</param>
		/// <param name="token">The security credentials used when disassociating the SoftwareUpdate from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="RemoveConflictingSoftwareUpdateForPatchSoftwareUpdateById"]/_doc/*'/>
		public void RemoveConflictingSoftwareUpdateForPatchSoftwareUpdateById(Guid[] conflictingSoftwareUpdateIds, Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			// The service is resolved even when the list is empty.
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// A null or empty id list makes this a no-op.
			if ((conflictingSoftwareUpdateIds != null) && (conflictingSoftwareUpdateIds.Length > 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareUpdateForPatchSoftwareUpdate"), patchSoftwareUpdateId, conflictingSoftwareUpdateIds);
			}
		}

		/// <summary>
		/// Sets the specified SoftwareUpdate as the conflict of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to set associatdion from.</param>
		/// <param name="conflictingSoftwareUpdate">The SoftwareUpdate resource to set the association with.</param>
		/// <param name="nsName">The namespace to lookup the association from.</param>
		/// <param name="token">The security credentials used when setting the association.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="SetConflictingSoftwareUpdateForPatchSoftwareUpdate"]/_doc/*'/>
		public void SetConflictingSoftwareUpdateForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, SoftwareUpdate conflictingSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// Both arguments are dereferenced for their Id, so a null update or a null conflicting
			// update throws first.
			this.SetConflictingSoftwareUpdateForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, conflictingSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Sets the specified SoftwareUpdate as the conflict of this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="parentId">The Guid identifier for the PatchSoftwareUpdate resource.</param>
		/// <param name="childId">The Guid identifier for the SoftwareUpdate resource.</param>
		/// <param name="nsName">The namespace to lookup the association from.</param>
		/// <param name="token">The security credentials used when setting the association.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="SetConflictingSoftwareUpdateForPatchSoftwareUpdateById"]/_doc/*'/>
		public void SetConflictingSoftwareUpdateForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// Set removes every existing conflict, then links a single one.
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			//We want to use set semantics so first clear the association.
			this.ClearConflictingSoftwareUpdateForPatchSoftwareUpdateById(parentId, nsName, token);
			// This is formed after the clear. If it fails, the update is left with no conflicts.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareUpdateForPatchSoftwareUpdate"), parentId, new Guid[] { childId  });
		}

		/// <summary>
		/// Gets the SoftwareReleases for this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate resource to use when getting the associations from.</param>
		/// <param name="nsName">The namespace to lookup the associations from.</param>
		/// <param name="token">The security credentials to use when getting the associations.</param>
		/// <returns>The SoftwareRelease resource(s) that is associated with the PatchSoftwareUpdate.</returns>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="GetApplicableSoftwareReleaseForPatchSoftwareUpdate"]/_doc/*'/>
		public SoftwareRelease[] GetApplicableSoftwareReleaseForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// A null argument throws when Id is read.
			return this.GetApplicableSoftwareReleaseForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}

		/// <summary>
		/// Gets the SoftwareReleases for this PatchSoftwareUpdate instance.
		/// </summary>
		/// <param name="patchSoftwareUpdateId">The Guid identifier of the PatchSoftwareUpdate resource to get the associations from.</param>
		/// <param name="nsName">The namespace to lookup the associations from.</param>
		/// <param name="token">The security credentials to use when getting the associations.</param>
		/// <returns>The SoftwareRelease resource(s) that is associated with the specified PatchSoftwareUpdate identifier.</returns>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="GetApplicableSoftwareReleaseForPatchSoftwareUpdateById"]/_doc/*'/>
		public SoftwareRelease[] GetApplicableSoftwareReleaseForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token)
		{
			// Every linked software release is returned, as the helper builds them.
			return (SoftwareRelease[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "ApplicableSoftwareReleaseForPatchSoftwareUpdate", typeof(PatchSoftwareUpdate), typeof(SoftwareRelease), nsName, token);
		}

		/// <summary>
		/// Clears the Applicable Software Release for Patch Software Update association(s) for this Patch Software Update resource.
		/// </summary>
		/// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate resource that will have the specified PatchSoftwareUpdate(s) disassociated from.</param>
		/// <param name="nsName">The namespace to lookup the association(s) from.</param>
		/// <param name="token">The security credentials to use when disassociating the SoftwareRelease from the PatchSoftwareUpdate.</param>
		/// <include file='Implementation\ModelDocs\SoftwareUpdatePublishingService.xml' path='Documentation/PatchSoftwareUpdate[@name="ClearApplicableSoftwareReleaseForPatchSoftwareUpdate"]/_doc/*'/>
		public void ClearApplicableSoftwareReleaseForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token)
		{
			// A null argument throws when Id is read, before the overload removes every release
			// link.
			this.ClearApplicableSoftwareReleaseForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token);
		}
    }
}
