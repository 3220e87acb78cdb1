using System;
using System.Collections;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;
using ResourceModelService = Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
	public partial class ResourceService 
	{
		#region Methods for SoftwareLicense bidirectional association 'IsInstalledForSoftwareLicense'

        /// <summary>
        /// Clears any existing object(s) from the specified SoftwareLicense  instance
        /// via the IsInstalledForSoftwareLicense relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void ClearIsInstalledForSoftwareLicenseById(Guid softwareLicenseId, string nsName, ProxySecurityToken token)
        {
					// The service is fetched before the lookup, but it is used only when a rule is
					// found.
					ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            InventoryRule isInstalledFor = GetIsInstalledForSoftwareLicenseById(softwareLicenseId, nsName, token);

            // With no linked rule, nothing is sent to the service.
            if (isInstalledFor != null)
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareLicense"), softwareLicenseId, new Guid[] { isInstalledFor.Id });
            //else no need to call as there is nothing to clear
        }

        /// <summary>
        /// Clears any existing object(s) from the specified SoftwareLicense  instance
        /// and sets the specified InventoryRule object as an associated object of that SoftwareLicense.
        /// </summary>
        /// <returns>Nothing</returns>
        public void SetIsInstalledForSoftwareLicense(SoftwareLicense softwareLicense, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
        {
            // This throws if either object is null. Only the two Ids are used.
            this.SetIsInstalledForSoftwareLicenseById(softwareLicense.Id, isInstalled.Id, nsName, token);
        }

        /// <summary>
        /// Clears any existing object(s) from the SoftwareLicense  instance
        /// with the specified Id and sets the InventoryRule object with
        /// the specified Id as an associated object of the SoftwareLicense.
        /// </summary>
        /// <returns>Nothing</returns>
        public void SetIsInstalledForSoftwareLicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

            // Clearing must happen before FormAssociation. Done the other way round, the clear
            // would read back and break the link just formed. After this method, the new rule is
            // the only one this method leaves linked.
            ClearIsInstalledForSoftwareLicenseById(parentId, nsName, token);

            // Clear and form are separate service calls. If this call fails, the license is left
            // with no rule at all.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareLicense"), parentId, new Guid[] { childId });
        }

        #endregion

		#region Methods for SoftwareLicense bidirectional association 'IsApplicableForSoftwareLicense'

        /// <summary>
        /// Obtains the InventoryRule object associated with the SoftwareLicense  instance via the IsApplicableForSoftwareLicense relationship.
        /// </summary>
        /// <returns>The InventoryRule object associated with the specified SoftwareLicense instance. </returns>
        public InventoryRule GetIsApplicableForSoftwareLicense(SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token)
        {
            // This throws if softwareLicense is null.
            return this.GetIsApplicableForSoftwareLicenseById(softwareLicense.Id, nsName, token);
        }

        /// <summary>
        /// Obtains the InventoryRule object associated with the SoftwareLicense  instance
        /// with the specified Id via the IsApplicableForSoftwareLicense relationship.
        /// </summary>
        /// <returns>The InventoryRule object associated with the SoftwareLicense instance or NULL if one doesn't exist. </returns>
        public InventoryRule GetIsApplicableForSoftwareLicenseById(Guid softwareLicenseId, string nsName, ProxySecurityToken token)
        {
            // The result is assumed to be an array, possibly empty, since Length is read without a
            // null check.
            InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareLicenseId, "IsApplicableForSoftwareLicense", typeof(SoftwareLicense), typeof(InventoryRule), nsName, token);

            // Only the first associated rule is returned. Any further ones are ignored here and
            // are not removed by the Clear method below.
            if (associatedResources.Length > 0)
                return associatedResources[0];
            else
                return null;
        }

        /// <summary>
        /// Clears any existing object(s) from the specified SoftwareLicense  instance
        /// via the IsApplicableForSoftwareLicense relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void ClearIsApplicableForSoftwareLicense(SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token)
        {
            this.ClearIsApplicableForSoftwareLicenseById(softwareLicense.Id, nsName, token);
        }

        /// <summary>
        /// Clears any existing object(s) from the specified SoftwareLicense  instance
        /// via the IsApplicableForSoftwareLicense relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void ClearIsApplicableForSoftwareLicenseById(Guid softwareLicenseId, string nsName, ProxySecurityToken token)
        {
					ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Clearing reads the current rule first and breaks only that one link. With nothing
            // linked, no service call is made.
            InventoryRule isApplicableFor = GetIsApplicableForSoftwareLicenseById(softwareLicenseId, nsName, token);

            if (isApplicableFor != null)
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareLicense"), softwareLicenseId, new Guid[] { isApplicableFor.Id });
            //else no need to call as there is nothing to clear
        }

        /// <summary>
        /// Clears any existing object(s) from the specified SoftwareLicense  instance
        /// and sets the specified InventoryRule object as an associated object of that SoftwareLicense.
        /// </summary>
        /// <returns>Nothing</returns>
        public void SetIsApplicableForSoftwareLicense(SoftwareLicense softwareLicense, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
        {
            this.SetIsApplicableForSoftwareLicenseById(softwareLicense.Id, isApplicable.Id, nsName, token);
        }

        /// <summary>
        /// Clears any existing object(s) from the SoftwareLicense  instance
        /// with the specified Id and sets the InventoryRule object with
        /// the specified Id as an associated object of the SoftwareLicense.
        /// </summary>
        /// <returns>Nothing</returns>
        public void SetIsApplicableForSoftwareLicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

            // Clearing has to come before forming, or the clear would remove the new link. Because
            // Clear breaks only the first rule found, any others stay linked.
            ClearIsApplicableForSoftwareLicenseById(parentId, nsName, token);

            // If this call fails after the clear, the license has no applicable rule.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareLicense"), parentId, new Guid[] { childId });
        }

        #endregion

		#region Methods for SoftwareLicense many to many unidirectional association 'DefaultPackageRuleForSoftwareLicense'

        /// <summary>
        /// Gets InventoryRule associated with the specified SoftwareLicense via the DefaultPackageRuleForSoftwareLicense  relationship.
        /// </summary>
        /// <returns>Array of InventoryRule instances.</returns>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareLicense(SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token)
        {
            // This cast is redundant, because the ById method already returns InventoryRule[].
            return (InventoryRule[])this.GetDefaultPackageRuleForSoftwareLicenseById(softwareLicense.Id, nsName, token);
        }

        /// <summary>
        /// Gets InventoryRule associated with the specified SoftwareLicense via the DefaultPackageRuleForSoftwareLicense  relationship.
        /// </summary>
        /// <returns>Array of InventoryRule instances.</returns>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareLicenseById(Guid softwareLicenseId, string nsName, ProxySecurityToken token)
        {
            // The helper's result is cast to InventoryRule[]. A result of a different runtime
            // array type throws InvalidCastException.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareLicenseId, "DefaultPackageRuleForSoftwareLicense", typeof(SoftwareLicense), typeof(InventoryRule), nsName, token);
        }

        /// <summary>
        /// Clears all existing object(s) from the SoftwareLicense instance
        /// via the DefaultPackageRuleForSoftwareLicense relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void ClearDefaultPackageRuleForSoftwareLicense(SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token)
        {
            this.ClearDefaultPackageRuleForSoftwareLicenseById(softwareLicense.Id, nsName, token);
        }

        /// <summary>
        /// Clears all existing object(s) from the SoftwareLicense instance
        /// with the specified Id via the DefaultPackageRuleForSoftwareLicense relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void ClearDefaultPackageRuleForSoftwareLicenseById(Guid softwareLicenseId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Every currently linked rule is read and broken in a single BreakAssociation call.
            InventoryRule[] defaultPackageRule = this.GetDefaultPackageRuleForSoftwareLicenseById(softwareLicenseId, nsName, token);

            // Both null and empty results are treated as "nothing linked", so no service call is
            // made.
            if ((defaultPackageRule != null) && (defaultPackageRule.Length > 0))
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareLicense"), softwareLicenseId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
            //else no need to call as there is nothing to clear
        }

        /// <summary>
        /// Removes a specific InventoryRule object from the associations of the SoftwareLicense through the DefaultPackageRuleForSoftwareLicense relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void RemoveDefaultPackageRuleForSoftwareLicense(InventoryRule[] defaultPackageRule, SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token)
        {
            // This throws if softwareLicense is null. What BuildGuidsFromResources does with a
            // null array decides whether the ById check below is reached.
            this.RemoveDefaultPackageRuleForSoftwareLicenseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareLicense.Id, nsName, token);
        }

        /// <summary>
        /// Removes a specific InventoryRule object from the associations of the SoftwareLicense through the DefaultPackageRuleForSoftwareLicense relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void RemoveDefaultPackageRuleForSoftwareLicenseById(Guid[] defaultPackageRuleIds, Guid softwareLicenseId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

            // A null or empty Id array makes this a no-op. Ids that are not linked are passed to
            // the service as given.
            if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareLicense"), softwareLicenseId, defaultPackageRuleIds);
            //else no need to call as there is nothing to remove
        }

        /// <summary>
        /// Clears all existing object(s) from the specified SoftwareLicense  instance
        /// via the DefaultPackageRuleForSoftwareLicense relationship and adds the 
        /// specified InventoryRule object as an associated
        /// object of that SoftwareLicense via the DefaultPackageRuleForSoftwareLicense relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void SetDefaultPackageRuleForSoftwareLicense(SoftwareLicense softwareLicense, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
        {
            this.SetDefaultPackageRuleForSoftwareLicenseById(softwareLicense.Id, defaultPackageRule.Id, nsName, token);
        }

        /// <summary>
        /// Clears all existing object(s) from the SoftwareLicense  instance
        /// with the specified Id via the DefaultPackageRuleForSoftwareLicense relationship and then
        /// adds the InventoryRule object with the specified Id 
        /// as an associated of that SoftwareLicense via the DefaultPackageRuleForSoftwareLicense relationship..
        /// </summary>
        /// <returns>Nothing</returns>
        public void SetDefaultPackageRuleForSoftwareLicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

            // Although this relationship is many to many, Set replaces every existing rule with
            // just the one given. Use Remove to drop only specific links.
            ClearDefaultPackageRuleForSoftwareLicenseById(parentId, nsName, token);

            // Clear and form are separate calls. If this one fails, the license is left with no
            // default rules.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareLicense"), parentId, new Guid[] { childId });
        }

        #endregion


		#region Methods for SoftwarePackage

		/// <summary>
		/// Gets an array of SoftwarePackage objects with the specified Guids from the CMDB.
		/// </summary>
		/// <param name="ids">An array of Guids for the SoftwarePackage objects to retrieve.</param>
		/// <param name="fetchDataWith">An array of SoftwarePackageDataClasses enums that specify the data classes to fetch with the call.
		/// You may also inpute SoftwarePackageDataClasses.Generic, which is the default way the platform retrieves data, or SoftwarePackageDataClasses.All</param>
		/// <returns>An array of SoftwarePackage objects.</returns>
		public SoftwarePackage[] GetSoftwarePackageByIds(Guid[] ids, SoftwarePackageDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// Ids are passed through unchanged. Which data classes are filled depends on
			// fetchDataWith.
			return (SoftwarePackage[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(SoftwarePackage), nsName, token));
		}

		/// <summary>
		/// Gets an array of all of the SoftwarePackage objects in the CMDB.
		/// </summary>
		/// <param name="fetchDataWith">An array of SoftwarePackageDataClasses enums that specify the data classes to fetch with the call.
		/// You may also inpute SoftwarePackageDataClasses.Generic, which is the default way the platform retrieves data, or SoftwarePackageDataClasses.All.</param>
		/// <returns>An array of all the SoftwarePackage objects in the CMDB.</returns> 
		public SoftwarePackage[] GetAllSoftwarePackages(SoftwarePackageDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// This reads every SoftwarePackage in the store in a single call.
			return (SoftwarePackage[])ServiceHelper.GetAllResourcesOfType(typeof(SoftwarePackage), fetchDataWith, nsName, token);
		}

		/// <summary>
		/// Saves the SoftwarePackage object to the CMDB.
		/// </summary>
		/// <param name="softwarePackage">The specified SoftwarePackage object to save.</param>
		/// <returns>The resource identifier (Guid) of the SoftwarePackage object that was saved.</returns>
		public Guid SaveSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token)
		{
			// Saving takes up to two service calls. A package whose Id is Guid.Empty is treated as
			// new: it is created first to get an identity, then its data is saved. A package with
			// any other Id is only saved.
			ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			bool isNewResource = false;

			// Guid.Empty is the only marker for "not yet stored". A caller that sets its own Id
			// skips creation, and the save then targets that Id.
			if (softwarePackage.Id.Equals(Guid.Empty))
			{
				isNewResource = true;

				// The package is created with only its name, description and parent folder.
				// Everything else, including Audit rows, goes through the SaveResource call below.
				SoftwarePackage newSoftwarePackage = (SoftwarePackage)ServiceHelper.CreateResource(softwarePackage.Name, softwarePackage.Description, softwarePackage.ParentFolderGUID, typeof(SoftwarePackage), nsName, token);
                // The new Id goes through SetProtectedInfo on the "_id" key rather than a plain
                // assignment. After this, the caller's object carries the stored identity, and the
                // Guid returned at the end matches it.
                softwarePackage.SetProtectedInfo("_id", newSoftwarePackage.Id);
                // The owner, creation date and creator are copied from the created resource so
                // that the ResourceData built next carries the values the service assigned, not
                // the caller's defaults.
                softwarePackage.OwnerNSGUID = newSoftwarePackage.OwnerNSGUID;
                softwarePackage.CreateDate = newSoftwarePackage.CreateDate;
                softwarePackage.CreatedBy = newSoftwarePackage.CreatedBy;
			}

			// This has to come after the identity copy above, because the ResourceData is built
			// from the package's current fields, including its Id.
			ResourceData sendToSave = ServiceHelper.CreateResourceDataFromResource(softwarePackage);
			ArrayList dataClassesToSave = new ArrayList();
			ArrayList rowDataListExisting = new ArrayList();
			
			// Audit rows are sent only for a new package or when the "Audit" attribute is dirty. A
			// null Audit array is never sent, so it cannot be used to wipe rows. An unchanged
			// array on an existing package is skipped to avoid rewriting it.
			if (softwarePackage.Audit != null && (isNewResource || softwarePackage.IsDirty("Audit")))
			{
				Audit[] rowArrayExisting = softwarePackage.Audit;
				
				DataClassData dataClassDataExisting = new DataClassData();
				dataClassDataExisting.DataClassName = "Audit";
				dataClassDataExisting.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// The list is newly created above and is empty here. Clearing it keeps it empty if
				// this block is ever reached more than once.
				rowDataListExisting.Clear();
				foreach(Audit row in rowArrayExisting)
				{
					// Null entries in the Audit array are dropped. For example, an array of three
					// rows with one null sends two rows.
					if (row != null)
						rowDataListExisting.Add(row.MyDataRow);
				}
				// An Audit array that is empty, or holds only nulls, still sends an "Audit" data
				// class with zero rows.
				dataClassDataExisting.DataRows = (DataClassRowData[])rowDataListExisting.ToArray(typeof(DataClassRowData));
				dataClassesToSave.Add(dataClassDataExisting);
			}

			// When the Audit block is skipped, ClassData is an empty array rather than null, so
			// only the generic resource data is saved.
			sendToSave.ClassData = (DataClassData[])dataClassesToSave.ToArray(typeof(DataClassData));
			resourceModelService.SaveResource(sendToSave);
			// Dirty flags are cleared only after SaveResource returns. If the save throws, the
			// flags stay set, and a retry resends the Audit rows.
			softwarePackage.ClearDirtyAttributes();
			// For a new package this is the Id assigned at creation. For an existing one it is the
			// Id the caller supplied.
			return sendToSave.ResourceGUID;
		}

		/// <summary>
		/// Deletes the SoftwarePackage object from the CMDB.
		/// </summary>
		/// <param name="softwarePackage">The SoftwarePackage object to delete.</param>
		/// <returns>Nothing</returns>
		public void DeleteSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token)
		{
			this.DeleteSoftwarePackageById (softwarePackage.Id, nsName, token);
		}

		/// <summary>
		/// Deletes the SoftwarePackage with the specified Id from the CMDB.
		/// </summary>
		/// <param name="softwarePackageId">The identifier of the SoftwarePackage object to delete.</param>
		/// <returns>Nothing</returns>
		public void DeleteSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			// Deletion goes by Id alone. It does not first clear this package's associations.
			resourceModelService.DeleteResource(softwarePackageId);
		}
		#endregion

		#region Methods for SoftwarePackage one to many unidirectional association 'SoftwareInstallationFileContainedInSoftwarePackage'

        /// <summary>
        /// Gets SoftwareInstallationFile associated with the specified SoftwarePackage  via the SoftwareInstallationFileContainedInSoftwarePackage  relationship.
        /// </summary>
        /// <returns>Array of SoftwareInstallationFile instances. </returns>
        public SoftwareInstallationFile[] GetSoftwareInstallationFileContainedInSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token)
        {
            return (SoftwareInstallationFile[])this.GetSoftwareInstallationFileContainedInSoftwarePackageById(softwarePackage.Id, nsName, token);
        }

        /// <summary>
        /// Gets SoftwareInstallationFile associated with the specified SoftwarePackage  via the SoftwareInstallationFileContainedInSoftwarePackage  relationship.
        /// </summary>
        /// <returns>Array of SoftwareInstallationFile instances. </returns>
        public SoftwareInstallationFile[] GetSoftwareInstallationFileContainedInSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token)
        {
            // The result is cast to SoftwareInstallationFile[]. A different runtime array type
            // throws InvalidCastException.
            return (SoftwareInstallationFile[])ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "SoftwareInstallationFileContainedInSoftwarePackage", typeof(SoftwarePackage), typeof(SoftwareInstallationFile), nsName, token);
        }

        /// <summary>
        /// Clears all existing object(s) from the SoftwareInstallationFile associations of the SoftwarePackage instance
        /// via the SoftwareInstallationFileContainedInSoftwarePackage relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void ClearSoftwareInstallationFileContainedInSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token)
        {
            this.ClearSoftwareInstallationFileContainedInSoftwarePackageById(softwarePackage.Id, nsName, token);
        }

        /// <summary>
        /// Clears all existing object(s) from the SoftwareInstallationFile associations of the SoftwarePackage instance
        /// with the specified Id via the SoftwareInstallationFileContainedInSoftwarePackage relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void ClearSoftwareInstallationFileContainedInSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Each currently contained file is read, then all are unlinked in a single call.
            SoftwareInstallationFile[] softwareInstallationFile = GetSoftwareInstallationFileContainedInSoftwarePackageById(softwarePackageId, nsName, token);

            // Null or empty means nothing is contained, so no service call is made.
            if ((softwareInstallationFile != null) && (softwareInstallationFile.Length > 0))
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationFileContainedInSoftwarePackage"), softwarePackageId, ServiceHelper.BuildGuidsFromResources(softwareInstallationFile));
            //else no need to call as there is nothing to clear
        }

        /// <summary>
        /// Removes a specific SoftwareInstallationFile object from the associations of the SoftwarePackage instance
        /// via the SoftwareInstallationFileContainedInSoftwarePackage relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void RemoveSoftwareInstallationFileContainedInSoftwarePackage(SoftwareInstallationFile[] softwareInstallationFile, SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token)
        {
            // This throws if softwarePackage is null.
            this.RemoveSoftwareInstallationFileContainedInSoftwarePackageById(ServiceHelper.BuildGuidsFromResources(softwareInstallationFile), softwarePackage.Id, nsName, token);
        }

        /// <summary>
        /// Removes a specific SoftwareInstallationFile object from the associations of the SoftwarePackage instance
        /// with the specified Id via the SoftwareInstallationFileContainedInSoftwarePackage relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void RemoveSoftwareInstallationFileContainedInSoftwarePackageById(Guid[] softwareInstallationFileIds, Guid softwarePackageId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

            // A null or empty Id array makes this a no-op.
            if ((softwareInstallationFileIds != null) && (softwareInstallationFileIds.Length > 0))
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationFileContainedInSoftwarePackage"), softwarePackageId, softwareInstallationFileIds);
            //else no need to call as there is nothing to remove
        }

        /// <summary>
        /// Clears all existing object(s) from the specified SoftwarePackage  instance
        /// via the SoftwareInstallationFileContainedInSoftwarePackage relationship and adds the specified SoftwareInstallationFile object
        /// as an associated of that SoftwarePackage via the SoftwareInstallationFileContainedInSoftwarePackage relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void SetSoftwareInstallationFileContainedInSoftwarePackage(SoftwarePackage softwarePackage, SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token)
        {
            // This throws if either object is null.
            this.SetSoftwareInstallationFileContainedInSoftwarePackageById(softwarePackage.Id, softwareInstallationFile.Id, nsName, token);
        }

        /// <summary>
        /// Clears all existing object(s) from the SoftwarePackage  instance
        /// with the specified Id via the SoftwareInstallationFileContainedInSoftwarePackage relationship and then
        /// adds the SoftwareInstallationFile object with the specified Id 
        /// as an associated of that SoftwarePackage via the SoftwareInstallationFileContainedInSoftwarePackage relationship..
        /// </summary>
        /// <returns>Nothing</returns>
        public void SetSoftwareInstallationFileContainedInSoftwarePackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

            // Set replaces all contained files with the single one given, so calling it repeatedly
            // never grows the set. The clear must come first, or it would unlink the new file too.
            ClearSoftwareInstallationFileContainedInSoftwarePackageById(parentId, nsName, token);

            // If this call fails after the clear, the package contains no files.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationFileContainedInSoftwarePackage"), parentId, new Guid[] { childId });
        }

        #endregion

		#region Methods for SoftwarePackage bidirectional association 'IsInstalledForSoftwarePackage'

        /// <summary>
        /// Obtains the InventoryRule object associated with the SoftwarePackage  instance via the IsInstalledForSoftwarePackage relationship.
        /// </summary>
        /// <returns>The InventoryRule object associated with the specified SoftwarePackage instance. </returns>
        public InventoryRule GetIsInstalledForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token)
        {
            return this.GetIsInstalledForSoftwarePackageById(softwarePackage.Id, nsName, token);
        }

        /// <summary>
        /// Obtains the InventoryRule object associated with the SoftwarePackage  instance
        /// with the specified Id via the IsInstalledForSoftwarePackage relationship.
        /// </summary>
        /// <returns>The InventoryRule object associated with the SoftwarePackage instance or NULL if one doesn't exist. </returns>
        public InventoryRule GetIsInstalledForSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token)
        {
            // The result is assumed to be a non-null array, since Length is read directly.
            InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "IsInstalledForSoftwarePackage", typeof(SoftwarePackage), typeof(InventoryRule), nsName, token);

            // Only the first rule is returned. Extra rules are ignored, and Clear leaves them
            // linked.
            if (associatedResources.Length > 0)
                return associatedResources[0];
            else
                return null;
        }

        /// <summary>
        /// Clears any existing object(s) from the specified SoftwarePackage  instance
        /// via the IsInstalledForSoftwarePackage relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void ClearIsInstalledForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token)
        {
            this.ClearIsInstalledForSoftwarePackageById(softwarePackage.Id, nsName, token);
        }

        /// <summary>
        /// Clears any existing object(s) from the specified SoftwarePackage  instance
        /// via the IsInstalledForSoftwarePackage relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void ClearIsInstalledForSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token)
        {
					ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Only the rule returned by the getter is unlinked. With none linked, no call is made.
            InventoryRule isInstalledFor = GetIsInstalledForSoftwarePackageById(softwarePackageId, nsName, token);

            if (isInstalledFor != null)
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwarePackage"), softwarePackageId, new Guid[] { isInstalledFor.Id });
            //else no need to call as there is nothing to clear
        }

        /// <summary>
        /// Clears any existing object(s) from the specified SoftwarePackage  instance
        /// and sets the specified InventoryRule object as an associated object of that SoftwarePackage.
        /// </summary>
        /// <returns>Nothing</returns>
        public void SetIsInstalledForSoftwarePackage(SoftwarePackage softwarePackage, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
        {
            this.SetIsInstalledForSoftwarePackageById(softwarePackage.Id, isInstalled.Id, nsName, token);
        }

        /// <summary>
        /// Clears any existing object(s) from the SoftwarePackage  instance
        /// with the specified Id and sets the InventoryRule object with
        /// the specified Id as an associated object of the SoftwarePackage.
        /// </summary>
        /// <returns>Nothing</returns>
        public void SetIsInstalledForSoftwarePackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

            // Clearing comes before forming so the new link survives. Any extra rules beyond the
            // first stay linked.
            ClearIsInstalledForSoftwarePackageById(parentId, nsName, token);

            // If this call fails, the package is left with no installed rule.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwarePackage"), parentId, new Guid[] { childId });
        }

        #endregion

		#region Methods for SoftwarePackage bidirectional association 'IsApplicableForSoftwarePackage'

        /// <summary>
        /// Obtains the InventoryRule object associated with the SoftwarePackage  instance via the IsApplicableForSoftwarePackage relationship.
        /// </summary>
        /// <returns>The InventoryRule object associated with the specified SoftwarePackage instance. </returns>
        public InventoryRule GetIsApplicableForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token)
        {
            return this.GetIsApplicableForSoftwarePackageById(softwarePackage.Id, nsName, token);
        }

        /// <summary>
        /// Obtains the InventoryRule object associated with the SoftwarePackage  instance
        /// with the specified Id via the IsApplicableForSoftwarePackage relationship.
        /// </summary>
        /// <returns>The InventoryRule object associated with the SoftwarePackage instance or NULL if one doesn't exist. </returns>
        public InventoryRule GetIsApplicableForSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token)
        {
            // The result is assumed to be a non-null array, since Length is read directly.
            InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "IsApplicableForSoftwarePackage", typeof(SoftwarePackage), typeof(InventoryRule), nsName, token);

            // Only the first rule is returned. Others are ignored here and by Clear.
            if (associatedResources.Length > 0)
                return associatedResources[0];
            else
                return null;
        }

        /// <summary>
        /// Clears any existing object(s) from the specified SoftwarePackage  instance
        /// via the IsApplicableForSoftwarePackage relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void ClearIsApplicableForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token)
        {
            this.ClearIsApplicableForSoftwarePackageById(softwarePackage.Id, nsName, token);
        }

        /// <summary>
        /// Clears any existing object(s) from the specified SoftwarePackage  instance
        /// via the IsApplicableForSoftwarePackage relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void ClearIsApplicableForSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token)
        {
					ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Only the first linked rule is broken. With none linked, nothing is sent.
            InventoryRule isApplicableFor = GetIsApplicableForSoftwarePackageById(softwarePackageId, nsName, token);

            if (isApplicableFor != null)
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwarePackage"), softwarePackageId, new Guid[] { isApplicableFor.Id });
            //else no need to call as there is nothing to clear
        }

        /// <summary>
        /// Clears any existing object(s) from the specified SoftwarePackage  instance
        /// and sets the specified InventoryRule object as an associated object of that SoftwarePackage.
        /// </summary>
        /// <returns>Nothing</returns>
        public void SetIsApplicableForSoftwarePackage(SoftwarePackage softwarePackage, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
        {
            this.SetIsApplicableForSoftwarePackageById(softwarePackage.Id, isApplicable.Id, nsName, token);
        }

        /// <summary>
        /// Clears any existing object(s) from the SoftwarePackage  instance
        /// with the specified Id and sets the InventoryRule object with
        /// the specified Id as an associated object of the SoftwarePackage.
        /// </summary>
        /// <returns>Nothing</returns>
        public void SetIsApplicableForSoftwarePackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

            // Clearing must come first, or it would break the link formed next.
            ClearIsApplicableForSoftwarePackageById(parentId, nsName, token);

            // If this call fails, the package is left with no applicable rule.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwarePackage"), parentId, new Guid[] { childId });
        }

        #endregion

		#region Methods for SoftwarePackage many to many unidirectional association 'DefaultPackageRuleForSoftwarePackage'

        /// <summary>
        /// Gets InventoryRule associated with the specified SoftwarePackage via the DefaultPackageRuleForSoftwarePackage  relationship.
        /// </summary>
        /// <returns>Array of InventoryRule instances.</returns>
        public InventoryRule[] GetDefaultPackageRuleForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token)
        {
            return (InventoryRule[])this.GetDefaultPackageRuleForSoftwarePackageById(softwarePackage.Id, nsName, token);
        }

        /// <summary>
        /// Gets InventoryRule associated with the specified SoftwarePackage via the DefaultPackageRuleForSoftwarePackage  relationship.
        /// </summary>
        /// <returns>Array of InventoryRule instances.</returns>
        public InventoryRule[] GetDefaultPackageRuleForSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "DefaultPackageRuleForSoftwarePackage", typeof(SoftwarePackage), typeof(InventoryRule), nsName, token);
        }

        /// <summary>
        /// Clears all existing object(s) from the SoftwarePackage instance
        /// via the DefaultPackageRuleForSoftwarePackage relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void ClearDefaultPackageRuleForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token)
        {
            this.ClearDefaultPackageRuleForSoftwarePackageById(softwarePackage.Id, nsName, token);
        }

        /// <summary>
        /// Clears all existing object(s) from the SoftwarePackage instance
        /// with the specified Id via the DefaultPackageRuleForSoftwarePackage relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void ClearDefaultPackageRuleForSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // All linked rules are collected and broken in one BreakAssociation call.
            InventoryRule[] defaultPackageRule = this.GetDefaultPackageRuleForSoftwarePackageById(softwarePackageId, nsName, token);

            // Null and empty are both treated as "nothing linked", so no call is made.
            if ((defaultPackageRule != null) && (defaultPackageRule.Length > 0))
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwarePackage"), softwarePackageId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
            //else no need to call as there is nothing to clear
        }

        /// <summary>
        /// Removes a specific InventoryRule object from the associations of the SoftwarePackage through the DefaultPackageRuleForSoftwarePackage relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void RemoveDefaultPackageRuleForSoftwarePackage(InventoryRule[] defaultPackageRule, SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token)
        {
            // This throws if softwarePackage is null.
            this.RemoveDefaultPackageRuleForSoftwarePackageById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwarePackage.Id, nsName, token);
        }

        /// <summary>
        /// Removes a specific InventoryRule object from the associations of the SoftwarePackage through the DefaultPackageRuleForSoftwarePackage relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void RemoveDefaultPackageRuleForSoftwarePackageById(Guid[] defaultPackageRuleIds, Guid softwarePackageId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

            // A null or empty Id array skips the service call.
            if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwarePackage"), softwarePackageId, defaultPackageRuleIds);
            //else no need to call as there is nothing to remove
        }

        /// <summary>
        /// Clears all existing object(s) from the specified SoftwarePackage  instance
        /// via the DefaultPackageRuleForSoftwarePackage relationship and adds the 
        /// specified InventoryRule object as an associated
        /// object of that SoftwarePackage via the DefaultPackageRuleForSoftwarePackage relationship.
        /// </summary>
        /// <returns>Nothing</returns>
        public void SetDefaultPackageRuleForSoftwarePackage(SoftwarePackage softwarePackage, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
        {
            this.SetDefaultPackageRuleForSoftwarePackageById(softwarePackage.Id, defaultPackageRule.Id, nsName, token);
        }

        /// <summary>
        /// Clears all existing object(s) from the SoftwarePackage  instance
        /// with the specified Id via the DefaultPackageRuleForSoftwarePackage relationship and then
        /// adds the InventoryRule object with the specified Id 
        /// as an associated of that SoftwarePackage via the DefaultPackageRuleForSoftwarePackage relationship..
        /// </summary>
        /// <returns>Nothing</returns>
        public void SetDefaultPackageRuleForSoftwarePackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

            // Set replaces every default rule with only the one given, even though the
            // relationship is many to many.
            ClearDefaultPackageRuleForSoftwarePackageById(parentId, nsName, token);

            // Clear and form are separate calls. If this one fails, the package has no default
            // rules.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwarePackage"), parentId, new Guid[] { childId });
        }

        #endregion


		#region Methods for SoftwareProduct

		/// <summary>
		/// Gets an array of SoftwareProduct objects with the specified Guids from the CMDB.
		/// </summary>
		/// <param name="ids">An array of Guids for the SoftwareProduct objects to retrieve.</param>
		/// <param name="fetchDataWith">An array of SoftwareProductDataClasses enums that specify the data classes to fetch with the call.
		/// You may also inpute SoftwareProductDataClasses.Generic, which is the default way the platform retrieves data, or SoftwareProductDataClasses.All</param>
		/// <returns>An array of SoftwareProduct objects.</returns>
		public SoftwareProduct[] GetSoftwareProductByIds(Guid[] ids, SoftwareProductDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// Ids are passed through unchanged. fetchDataWith decides which data classes come
			// back.
			return (SoftwareProduct[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(SoftwareProduct), nsName, token));
		}

		/// <summary>
		/// Gets an array of all of the SoftwareProduct objects in the CMDB.
		/// </summary>
		/// <param name="fetchDataWith">An array of SoftwareProductDataClasses enums that specify the data classes to fetch with the call.
		/// You may also inpute SoftwareProductDataClasses.Generic, which is the default way the platform retrieves data, or SoftwareProductDataClasses.All.</param>
		/// <returns>An array of all the SoftwareProduct objects in the CMDB.</returns> 
		public SoftwareProduct[] GetAllSoftwareProducts(SoftwareProductDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// This reads every SoftwareProduct in the store in a single call.
			return (SoftwareProduct[])ServiceHelper.GetAllResourcesOfType(typeof(SoftwareProduct), fetchDataWith, nsName, token);
		}

		/// <summary>
		/// Saves the SoftwareProduct object to the CMDB.
		/// </summary>
		/// <param name="softwareProduct">The specified SoftwareProduct object to save.</param>
		/// <returns>The resource identifier (Guid) of the SoftwareProduct object that was saved.</returns>
		public Guid SaveSoftwareProduct(SoftwareProduct softwareProduct, string nsName, ProxySecurityToken token)
		{
			// This save mirrors SaveSoftwarePackage. A product whose Id is Guid.Empty is created
			// first, then saved. Any other Id is saved directly.
			ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			bool isNewResource = false;

			// Guid.Empty is the only marker for "not yet stored". Any other Id is assumed to exist
			// already.
			if (softwareProduct.Id.Equals(Guid.Empty))
			{
				isNewResource = true;

				// Creation sets only the name, description and parent folder. Audit rows and other
				// data follow in SaveResource.
				SoftwareProduct newSoftwareProduct = (SoftwareProduct)ServiceHelper.CreateResource(softwareProduct.Name, softwareProduct.Description, softwareProduct.ParentFolderGUID, typeof(SoftwareProduct), nsName, token);
                // The identity comes back through the protected "_id" key, so the caller's object
                // and the returned Guid both refer to the created product.
                softwareProduct.SetProtectedInfo("_id", newSoftwareProduct.Id);
                // The service-assigned owner, creation date and creator are copied before the
                // ResourceData is built, so the save does not send the caller's defaults.
                softwareProduct.OwnerNSGUID = newSoftwareProduct.OwnerNSGUID;
                softwareProduct.CreateDate = newSoftwareProduct.CreateDate;
                softwareProduct.CreatedBy = newSoftwareProduct.CreatedBy;
			}

			// This must come after the identity copy above, because the ResourceData is built from
			// the product's current fields.
			ResourceData sendToSave = ServiceHelper.CreateResourceDataFromResource(softwareProduct);
			ArrayList dataClassesToSave = new ArrayList();
			ArrayList rowDataListExisting = new ArrayList();
			
			// Audit rows are sent only for a new product or when "Audit" is dirty, and never when
			// the array is null.
			if (softwareProduct.Audit != null && (isNewResource || softwareProduct.IsDirty("Audit")))
			{
				Audit[] rowArrayExisting = softwareProduct.Audit;
				
				DataClassData dataClassDataExisting = new DataClassData();
				dataClassDataExisting.DataClassName = "Audit";
				dataClassDataExisting.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				rowDataListExisting.Clear();
				foreach(Audit row in rowArrayExisting)
				{
					// Null rows are skipped. An array of only nulls still sends an "Audit" class
					// with zero rows.
					if (row != null)
						rowDataListExisting.Add(row.MyDataRow);
				}
				dataClassDataExisting.DataRows = (DataClassRowData[])rowDataListExisting.ToArray(typeof(DataClassRowData));
				dataClassesToSave.Add(dataClassDataExisting);
			}

			// Without Audit changes, ClassData is an empty array, not null.
			sendToSave.ClassData = (DataClassData[])dataClassesToSave.ToArray(typeof(DataClassData));
			resourceModelService.SaveResource(sendToSave);
			// This runs only after a successful save. A failed save leaves the dirty flags set for
			// a retry.
			softwareProduct.ClearDirtyAttributes();
			return sendToSave.ResourceGUID;
		}

		/// <summary>
		/// Deletes the SoftwareProduct object from the CMDB.
		/// </summary>
		/// <param name="softwareProduct">The SoftwareProduct object to delete.</param>
		/// <returns>Nothing</returns>
		public void DeleteSoftwareProduct(SoftwareProduct softwareProduct, string nsName, ProxySecurityToken token)
		{
			this.DeleteSoftwareProductById (softwareProduct.Id, nsName, token);
		}

		/// <summary>
		/// Deletes the SoftwareProduct with the specified Id from the CMDB.
		/// </summary>
		/// <param name="softwareProductId">The identifier of the SoftwareProduct object to delete.</param>
		/// <returns>Nothing</returns>
		public void DeleteSoftwareProductById(Guid softwareProductId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			// Deletion goes by Id alone. It does not clear the product's associations first.
			resourceModelService.DeleteResource(softwareProductId);
		}
		#endregion

		#region Methods for SoftwareProduct one to many unidirectional association 'SoftwareComponentForSoftwareProduct'

        /// <summary>
        /// Gets SoftwareComponent associated with the specified SoftwareProduct  via the SoftwareComponentForSoftwareProduct  relationship.
        /// </summary>
        /// <returns>Array of SoftwareComponent instances. </returns>
        public SoftwareComponent[] GetSoftwareComponentForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, ProxySecurityToken token)
        {
            return (SoftwareComponent[])this.GetSoftwareComponentForSoftwareProductById(softwareProduct.Id, nsName, token);
        }

        /// <summary>
        /// Gets SoftwareComponent associated with the specified SoftwareProduct  via the SoftwareComponentForSoftwareProduct  relationship.
        /// </summary>
        /// <returns>Array of SoftwareComponent instances. </returns>
        public SoftwareComponent[] GetSoftwareComponentForSoftwareProductById(Guid softwareProductId, string nsName, ProxySecurityToken token)
        {
            // This is read-only in this class. There are no Set, Clear or Remove methods for
            // SoftwareComponentForSoftwareProduct here.
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId, "SoftwareComponentForSoftwareProduct", typeof(SoftwareProduct), typeof(SoftwareComponent), nsName, token);
        }
		#endregion
	}
}
