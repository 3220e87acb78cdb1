/*
 * Extends ResourceService with data operations for SoftwareDeliveryPackage and
 * SoftwareInstallationFile resources and for named associations between resources. Every method
 * gets a ResourceModelService from ServiceHelper using the namespace name and security token, so
 * nothing is kept between calls. Resources can be read by id or by type, saved, and deleted by id.
 * Saving first creates the resource when it has no id, and sends Audit rows only when they are new
 * or changed. Association methods come in object and ById forms: lookups pass the association name
 * as a string, while changes resolve the same name to a GUID through EnumHelper. Single-valued
 * relations return the first linked item or null; for both kinds, Set clears existing links before
 * forming the new one.
 */
using System;
using System.Collections;

using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService;

using LogicBase.Core;
using LogicBase.Framework;
using LogicBase.Components.Default.Security;

namespace ElroLia
{
	public partial class ResourceService
	{
		#region DefaultPackageRule ParentType: SoftwareComponent Label: DefaultPackageRuleForSoftwareComponent

		/// <summary>
		/// Breaks the DefaultPackageRuleForSoftwareComponent links between the component and each
		/// listed rule id in one BreakAssociation call; the rule resources themselves are left in
		/// place. A null or empty id array still resolves the service but sends nothing, so an
		/// empty selection is a harmless no-op.
		/// </summary>
		public void RemoveDefaultPackageRuleForSoftwareComponentById(Guid[] defaultPackageRuleIds, Guid softwareComponentId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
			{				
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareComponent"), softwareComponentId, defaultPackageRuleIds);
			}
		}

        /// <summary>
        /// Object form: reads only the Id of each argument, so both must be non-null, then forwards
        /// to the ById form.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareComponent(SoftwareComponent softwareComponent, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token) 
        {
            SetDefaultPackageRuleForSoftwareComponentById(softwareComponent.Id,defaultPackageRule.Id, nsName, token);
        }
        
        public void SetDefaultPackageRuleForSoftwareComponentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) 
		{
			
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// The clear call runs on the same parent before FormAssociation, so any clearing
			// cannot touch the link formed next; the new link is sent as a one-element child
			// array, adding exactly one rule id per call.
			ClearDefaultPackageRuleForSoftwareComponentById(parentId, nsName, token);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareComponent"), parentId, new Guid[]{childId});
		}

		#endregion
		#region SoftwareDeliveryPackage ParentType: DefaultPackage Label: SoftwareDeliveryPackage
		
		
		/// <summary> Get Resource by IDs </summary>
		public SoftwareDeliveryPackage[] GetSoftwareDeliveryPackageByIds(global::System.Guid[] ids, SoftwareDeliveryPackageDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// fetchDataWith chooses which data classes are loaded with each resource; the cast to
			// SoftwareDeliveryPackage[] throws InvalidCastException unless the helper returns an
			// array of that exact element type.
			return (SoftwareDeliveryPackage[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(SoftwareDeliveryPackage), nsName, token);
		}
		
		/// <summary> Get all of Resources </summary>
		public SoftwareDeliveryPackage[] GetAllSoftwareDeliveryPackages(SoftwareDeliveryPackageDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// Same cast rule as the by-id read, applied to every resource of the type in the named
			// namespace.
			return (SoftwareDeliveryPackage[])ServiceHelper.GetAllResourcesOfType(typeof(SoftwareDeliveryPackage), fetchDataWith, nsName, token);
		}
		
		/// <summary> Save the Resource</summary>
		public global::System.Guid SaveSoftwareDeliveryPackage(SoftwareDeliveryPackage softwareDeliveryPackage, string nsName, ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			bool isNew = false;
			// new Guid() equals Guid.Empty, so an object that was never given an id is treated as
			// new and gets a backing resource before the save.
			if (softwareDeliveryPackage.Id == new Guid())
			{
				isNew = true;
				// CreateResource registers a bare resource from name, description and parent
				// folder only; its id, owner, create date and creator are then written onto the
				// caller's own object, so the passed instance is changed in place and is no longer
				// seen as new on a later save.
				SoftwareDeliveryPackage newData = (SoftwareDeliveryPackage)ServiceHelper.CreateResource(softwareDeliveryPackage.Name, softwareDeliveryPackage.Description, softwareDeliveryPackage.ParentFolderGUID, typeof(SoftwareDeliveryPackage), nsName, token);
				softwareDeliveryPackage.SetProtectedInfo("_id", newData.Id);
				softwareDeliveryPackage.OwnerNSGUID = newData.OwnerNSGUID;
				softwareDeliveryPackage.CreateDate = newData.CreateDate;
				softwareDeliveryPackage.CreatedBy = newData.CreatedBy;
			}
			
			//Create the ResourceData as wrap of future Resource creation
			ResourceData data = ServiceHelper.CreateResourceDataFromResource(softwareDeliveryPackage);
			
			//Palce holder for attaching Resource data
			ArrayList classData = new ArrayList();
			
			//Palce holder for attaching DataClass with DataRow
			ArrayList dataRows = new ArrayList();
			
			//Create new Data Class and attach with all Audit
			if ((softwareDeliveryPackage.Audit != null) && (isNew || softwareDeliveryPackage.IsDirty("Audit")))
			{
				// Audit rows are sent only when the list is present and the resource is new or
				// "Audit" is marked dirty; for an existing package with an unchanged Audit list,
				// ClassData ends up an empty array and SaveResource receives no Audit data class.
				Audit[] listOfData = softwareDeliveryPackage.Audit;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "Audit";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// dataRows is scratch space for one data class; clearing it before filling keeps
				// rows from leaking between classes, and with only Audit built here it is always
				// empty at this point.
				dataRows.Clear();
				foreach(Audit tmp in listOfData)
				{
					// Null entries are skipped rather than sent, so an Audit array of [a, null, b]
					// produces two rows.
					if (tmp != null) dataRows.Add(tmp.MyDataRow);
				}
				// ArrayList.ToArray with a type throws InvalidCastException if any collected
				// MyDataRow is not a DataClassRowData.
				dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				classData.Add(dataClass);
			}
			
			//Attach with ResourceData, so all prepared "DataClass" instance will be saved to database as related Resource instance
			data.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));
			// SaveResource runs for both new and existing resources; for a new one it follows
			// CreateResource, so it writes onto the resource just created rather than making
			// another.
			svc.SaveResource(data);
			
			// Dirty flags are cleared only after SaveResource returns; if the save throws, this
			// line is skipped and the flags remain, so a retry still sends the Audit rows.
			softwareDeliveryPackage.ClearDirtyAttributes();
			// The id is taken from the ResourceData wrapper built after the id was filled in, not
			// re-read from the object.
			return data.ResourceGUID;
		}
		
		/// <summary>
		/// Reads only the Id, so the package must be non-null; deletion itself happens in the ById
		/// form.
		/// </summary>
		public void DeleteSoftwareDeliveryPackage(SoftwareDeliveryPackage softwareDeliveryPackage, string nsName, ProxySecurityToken token) 
		{
            DeleteSoftwareDeliveryPackageById(softwareDeliveryPackage.Id, nsName, token);
		}
		
		/// <summary> Delete SoftwareDeliveryPackage </summary>
        public void DeleteSoftwareDeliveryPackageById(Guid softwareDeliveryPackageId, string nsName, ProxySecurityToken token) 
        {

            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// DeleteResource removes the resource itself, unlike the Clear and Remove methods
			// below, which only break associations.
			svc.DeleteResource(softwareDeliveryPackageId);
		}
		#endregion
		#region IsInstalledForSoftwareDeliveryPackage ParentType:SoftwareDeliveryPackage Label: IsInstalledForSoftwareDeliveryPackage
		/// <summary> Get associated resource (one related item expected) regarding relation "IsInstalledForSoftwareDeliveryPackage" from parent </summary>
		public InventoryRule GetIsInstalledForSoftwareDeliveryPackage(SoftwareDeliveryPackage softwareDeliveryPackage, string nsName, ProxySecurityToken token) 
		{
			// Object form: forwards the package Id, so the package must be non-null.
			return this.GetIsInstalledForSoftwareDeliveryPackageById(softwareDeliveryPackage.Id, nsName, token);  
		}
		
        public InventoryRule GetIsInstalledForSoftwareDeliveryPackageById(global::System.Guid softwareDeliveryPackageId, string nsName, ProxySecurityToken token) 
        {
            // The relation is named by string here; when one or more rules are linked, only the
            // first element the helper returns is given back, and with none linked the result is
            // null.
            InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareDeliveryPackageId, "IsInstalledForSoftwareDeliveryPackage", typeof(SoftwareDeliveryPackage), typeof(InventoryRule), nsName, token);
			if (result.Length > 0)
			{
				return result[0];
			}
			return null;
		}
		     
		/// <summary> Clear all relation "IsInstalledForSoftwareDeliveryPackage" regarding parent, please note only break association, but not delete out lying Resource </summary>        
		public void ClearIsInstalledForSoftwareDeliveryPackage(SoftwareDeliveryPackage softwareDeliveryPackage, string nsName, ProxySecurityToken token) 
		{
			this.ClearIsInstalledForSoftwareDeliveryPackageById(softwareDeliveryPackage.Id, nsName, token);
		}
		
		public void ClearIsInstalledForSoftwareDeliveryPackageById(global::System.Guid softwareDeliveryPackageId, string nsName, ProxySecurityToken token) 
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// Looks up the single current child through the Get method, so when several rules are
			// linked only the first one returned is unlinked per call.
			InventoryRule sualt = GetIsInstalledForSoftwareDeliveryPackageById(softwareDeliveryPackageId, nsName, token);
			if (sualt != null)
			{
				// BreakAssociation takes the relation GUID resolved from the same name the lookup
				// used as a string; the two must name the same relation.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareDeliveryPackage"), softwareDeliveryPackageId, new Guid[]{sualt.Id});
			}
		}
		
		/// <summary> Set related resource for relation "IsInstalledForSoftwareDeliveryPackage" regarding parent </summary>
		public void SetIsInstalledForSoftwareDeliveryPackage(SoftwareDeliveryPackage softwareDeliveryPackage, InventoryRule isInstalled, string nsName, ProxySecurityToken token) 
		{
			// Reads Id from both arguments, so the rule must be non-null as well as the package.
			this.SetIsInstalledForSoftwareDeliveryPackageById(softwareDeliveryPackage.Id, isInstalled.Id, nsName, token);
        }
    
		public void SetIsInstalledForSoftwareDeliveryPackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) 
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// Clearing must come before forming: in the reverse order, the lookup inside Clear
			// could return the new rule and break the link just made.
			this.ClearIsInstalledForSoftwareDeliveryPackageById(parentId, nsName, token);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareDeliveryPackage"), parentId, new Guid[]{childId});
		}
		#endregion
		#region IsApplicableForSoftwareDeliveryPackage ParentType:SoftwareDeliveryPackage Label: IsApplicableForSoftwareDeliveryPackage
		/// <summary> Get associated resource (one related item expected) regarding relation "IsApplicableForSoftwareDeliveryPackage" from parent </summary>
		public InventoryRule GetIsApplicableForSoftwareDeliveryPackage(SoftwareDeliveryPackage softwareDeliveryPackage, string nsName, ProxySecurityToken token) 
		{
			// Object form of the IsApplicable lookup; forwards only the package Id.
			return this.GetIsApplicableForSoftwareDeliveryPackageById(softwareDeliveryPackage.Id, nsName, token);  
		}
		
        public InventoryRule GetIsApplicableForSoftwareDeliveryPackageById(global::System.Guid softwareDeliveryPackageId, string nsName, ProxySecurityToken token) 
        {
            // Same single-item pattern as IsInstalled: first element when any rules are linked,
            // otherwise null.
            InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareDeliveryPackageId, "IsApplicableForSoftwareDeliveryPackage", typeof(SoftwareDeliveryPackage), typeof(InventoryRule), nsName, token);
			if (result.Length > 0)
			{
				return result[0];
			}
			return null;
		}
		     
		/// <summary> Clear all relation "IsApplicableForSoftwareDeliveryPackage" regarding parent, please note only break association, but not delete out lying Resource </summary>        
		public void ClearIsApplicableForSoftwareDeliveryPackage(SoftwareDeliveryPackage softwareDeliveryPackage, string nsName, ProxySecurityToken token) 
		{
			this.ClearIsApplicableForSoftwareDeliveryPackageById(softwareDeliveryPackage.Id, nsName, token);
		}
		
		public void ClearIsApplicableForSoftwareDeliveryPackageById(global::System.Guid softwareDeliveryPackageId, string nsName, ProxySecurityToken token) 
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// Only the first linked rule found is unlinked; the rule resource itself stays.
			InventoryRule sualt = GetIsApplicableForSoftwareDeliveryPackageById(softwareDeliveryPackageId, nsName, token);
			if (sualt != null)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareDeliveryPackage"), softwareDeliveryPackageId, new Guid[]{sualt.Id});
			}
		}
		
		/// <summary> Set related resource for relation "IsApplicableForSoftwareDeliveryPackage" regarding parent </summary>
		public void SetIsApplicableForSoftwareDeliveryPackage(SoftwareDeliveryPackage softwareDeliveryPackage, InventoryRule isApplicable, string nsName, ProxySecurityToken token) 
		{
			// Both arguments must be non-null since only their Ids are used.
			this.SetIsApplicableForSoftwareDeliveryPackageById(softwareDeliveryPackage.Id, isApplicable.Id, nsName, token);
        }
    
		public void SetIsApplicableForSoftwareDeliveryPackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) 
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// Clear then form, so after the call the rule just given is the one that the Get
			// lookup sees as linked, unless other links remain.
			this.ClearIsApplicableForSoftwareDeliveryPackageById(parentId, nsName, token);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareDeliveryPackage"), parentId, new Guid[]{childId});
		}
		#endregion
		#region DefaultPackageRuleForSoftwareDeliveryPackage ParentType: SoftwareDeliveryPackage Label: DefaultPackageRuleForSoftwareDeliveryPackage
		/// <summary> Get associated resource regarding relation "DefaultPackageRuleForSoftwareDeliveryPackage" from parent </summary>
		public InventoryRule[] GetDefaultPackageRuleForSoftwareDeliveryPackage(SoftwareDeliveryPackage softwareDeliveryPackage, string nsName, ProxySecurityToken token) 
		{
            // Multi-valued relation: returns the whole array of linked rules instead of a single
            // item.
            return this.GetDefaultPackageRuleForSoftwareDeliveryPackageById(softwareDeliveryPackage.Id, nsName, token);
        }
		public InventoryRule[] GetDefaultPackageRuleForSoftwareDeliveryPackageById(global::System.Guid softwareDeliveryPackageId, string nsName, ProxySecurityToken token) 
		{
			// No first-item selection here; whatever array the helper builds, including an empty
			// one, is returned as is after the cast.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareDeliveryPackageId, "DefaultPackageRuleForSoftwareDeliveryPackage", typeof(SoftwareDeliveryPackage), typeof(InventoryRule), nsName, token);
		}
		
        /// <summary> Clear all relation "DefaultPackageRuleForSoftwareDeliveryPackage" regarding parent, please note only break association, but not delete out lying Resource </summary>
        public void ClearDefaultPackageRuleForSoftwareDeliveryPackage(SoftwareDeliveryPackage softwareDeliveryPackage, string nsName, ProxySecurityToken token) 
		{
            this.ClearDefaultPackageRuleForSoftwareDeliveryPackageById(softwareDeliveryPackage.Id, nsName, token);
        }
       
		public void ClearDefaultPackageRuleForSoftwareDeliveryPackageById(global::System.Guid softwareDeliveryPackageId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			InventoryRule[] sualt = GetDefaultPackageRuleForSoftwareDeliveryPackageById(softwareDeliveryPackageId, nsName, token);
			// Guards against both a null and an empty result, so a package with no linked rules
			// sends no BreakAssociation call.
			if ((sualt != null) && (sualt.Length > 0))
			{
				// All linked rules are unlinked in one call by turning the fetched resources into
				// their ids.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareDeliveryPackage"), softwareDeliveryPackageId, ServiceHelper.BuildGuidsFromResources(sualt));
			}
		}
		
		//The belows function is not used to remove the specified DefaultPackageRule, it is used to 'break' relation of DefaultPackageRule and SoftwareDeliveryPackage
		//But it is indeed look like to remove the DefaultPackageRule. The caller should aware of it.
        public void RemoveDefaultPackageRuleForSoftwareDeliveryPackage(InventoryRule[] defaultPackageRule, SoftwareDeliveryPackage softwareDeliveryPackage, string nsName, ProxySecurityToken token)
        {
			// Converts the resource array to ids and delegates; the package must be non-null
			// because its Id is read.
			this.RemoveDefaultPackageRuleForSoftwareDeliveryPackageById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareDeliveryPackage.Id, nsName, token);
        }

		public void RemoveDefaultPackageRuleForSoftwareDeliveryPackageById(Guid[] defaultPackageRuleIds, Guid softwareDeliveryPackageId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// Null or empty id arrays are skipped, so nothing is sent to the service for an empty
			// selection.
			if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
			{				
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareDeliveryPackage"), softwareDeliveryPackageId, defaultPackageRuleIds);
			}
		}

        public void SetDefaultPackageRuleForSoftwareDeliveryPackage(SoftwareDeliveryPackage softwareDeliveryPackage, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token) 
        {
            // Object form: reads the Id of both the package and the rule.
            this.SetDefaultPackageRuleForSoftwareDeliveryPackageById(softwareDeliveryPackage.Id,defaultPackageRule.Id, nsName, token);
        }
        
        public void SetDefaultPackageRuleForSoftwareDeliveryPackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) 
		{
			
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// Set replaces the whole set: a package linked to rules A and B, then given C, ends
			// with only C linked, because every existing link is cleared before the one new link
			// is formed.
			ClearDefaultPackageRuleForSoftwareDeliveryPackageById(parentId, nsName, token);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareDeliveryPackage"), parentId, new Guid[]{childId});
		}

		#endregion

		#region SoftwareInstallationFile ParentType: SoftwareInstallationType Label: SoftwareInstallationFile

		/// <summary> Get Resource by IDs </summary>
		public SoftwareInstallationFile[] GetSoftwareInstallationFileByIds(global::System.Guid[] ids, SoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// Same by-id read as for packages, cast to SoftwareInstallationFile[]; fetchDataWith
			// picks the data classes to load.
			return (SoftwareInstallationFile[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(SoftwareInstallationFile), nsName, token);
		}
		
		/// <summary> Get all of Resources </summary>
		public SoftwareInstallationFile[] GetAllSoftwareInstallationFiles(SoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// Returns every SoftwareInstallationFile in the namespace, with the same cast rule.
			return (SoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType(typeof(SoftwareInstallationFile), fetchDataWith, nsName, token);
		}
		
		/// <summary> Save the Resource</summary>
		public global::System.Guid SaveSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			bool isNew = false;
			// A file whose Id equals Guid.Empty is treated as new and has a resource created for
			// it first.
			if (softwareInstallationFile.Id == new Guid())
			{
				isNew = true;
				// The created resource's id, owner, create date and creator overwrite those fields
				// on the passed object, so it is changed in place.
				SoftwareInstallationFile newData = (SoftwareInstallationFile)ServiceHelper.CreateResource(softwareInstallationFile.Name, softwareInstallationFile.Description, softwareInstallationFile.ParentFolderGUID, typeof(SoftwareInstallationFile), nsName, token);
				softwareInstallationFile.SetProtectedInfo("_id", newData.Id);
				softwareInstallationFile.OwnerNSGUID = newData.OwnerNSGUID;
				softwareInstallationFile.CreateDate = newData.CreateDate;
				softwareInstallationFile.CreatedBy = newData.CreatedBy;
			}
			
			//Create the ResourceData as wrap of future Resource creation
			ResourceData data = ServiceHelper.CreateResourceDataFromResource(softwareInstallationFile);
			
			//Palce holder for attaching Resource data
			ArrayList classData = new ArrayList();
			
			//Palce holder for attaching DataClass with DataRow
			ArrayList dataRows = new ArrayList();
			
			//Create new Data Class and attach with all Audit
			if ((softwareInstallationFile.Audit != null) && (isNew || softwareInstallationFile.IsDirty("Audit")))
			{
				// Same Audit rule as for packages: rows go out only when the list is non-null and
				// the file is new or has "Audit" marked dirty.
				Audit[] listOfData = softwareInstallationFile.Audit;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "Audit";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				dataRows.Clear();
				foreach(Audit tmp in listOfData)
				{
					// Null Audit entries are dropped, so the row count can be lower than the array
					// length.
					if (tmp != null) dataRows.Add(tmp.MyDataRow);
				}
				dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				classData.Add(dataClass);
			}
			
			//Attach with ResourceData, so all prepared "DataClass" instance will be saved to database as related Resource instance
			data.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));
			// One SaveResource call writes the file's attributes and any prepared Audit rows
			// together.
			svc.SaveResource(data);
			
			// Reached only when SaveResource did not throw, so dirty flags survive a failed save.
			softwareInstallationFile.ClearDirtyAttributes();
			return data.ResourceGUID;
		}
		
		public void DeleteSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token) 
		{
            // Forwards the file's Id; the file must be non-null.
            DeleteSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token);
		}
		
		/// <summary> Delete SoftwareInstallationFile </summary>
        public void DeleteSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token) 
        {

            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// Removes the file resource itself, not just its associations.
			svc.DeleteResource(softwareInstallationFileId);
		}	

		#endregion
		#region SoftwareInstallationTypeForSoftwareInstallationFile ParentType:SoftwareInstallationFile Label: SoftwareInstallationTypeForSoftwareInstallationFile
		/// <summary> Get associated resource (one related item expected) regarding relation "SoftwareInstallationTypeForSoftwareInstallationFile" from parent </summary>
		public SoftwareInstallationType GetSoftwareInstallationTypeForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token) 
		{
			// Object form: forwards the file's Id.
			return this.GetSoftwareInstallationTypeForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token);  
		}
		
        public SoftwareInstallationType GetSoftwareInstallationTypeForSoftwareInstallationFileById(global::System.Guid softwareInstallationFileId, string nsName, ProxySecurityToken token) 
        {
            // Returns the first linked installation type, or null when the file has none.
            SoftwareInstallationType[] result = (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationFileId, "SoftwareInstallationTypeForSoftwareInstallationFile", typeof(SoftwareInstallationFile), typeof(SoftwareInstallationType), nsName, token);
			if (result.Length > 0)
			{
				return result[0];
			}
			return null;
		}
		     
		/// <summary> Clear all relation "SoftwareInstallationTypeForSoftwareInstallationFile" regarding parent, please note only break association, but not delete out lying Resource </summary>        
		public void ClearSoftwareInstallationTypeForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token) 
		{
			this.ClearSoftwareInstallationTypeForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token);
		}
		
		public void ClearSoftwareInstallationTypeForSoftwareInstallationFileById(global::System.Guid softwareInstallationFileId, string nsName, ProxySecurityToken token) 
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// The current type is found through the Get method; only that one id is unlinked.
			SoftwareInstallationType sualt = GetSoftwareInstallationTypeForSoftwareInstallationFileById(softwareInstallationFileId, nsName, token);
			if (sualt != null)
			{
				// The relation GUID comes from the same name used as a string for the lookup.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForSoftwareInstallationFile"), softwareInstallationFileId, new Guid[]{sualt.Id});
			}
		}
		
		/// <summary> Set related resource for relation "SoftwareInstallationTypeForSoftwareInstallationFile" regarding parent </summary>
		public void SetSoftwareInstallationTypeForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token) 
		{
			// Both the file and the type must be non-null because their Ids are read.
			this.SetSoftwareInstallationTypeForSoftwareInstallationFileById(softwareInstallationFile.Id, softwareInstallationType.Id, nsName, token);
        }
    
		public void SetSoftwareInstallationTypeForSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) 
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// Clear runs before FormAssociation so the lookup inside it cannot pick up and break
			// the link about to be formed.
			this.ClearSoftwareInstallationTypeForSoftwareInstallationFileById(parentId, nsName, token);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForSoftwareInstallationFile"), parentId, new Guid[]{childId});
		}
		#endregion
		#region SoftwareComponentInstalledBySoftwareInstallationFile ParentType: SoftwareInstallationFile Label: SoftwareComponentInstalledBySoftwareInstallationFile
		/// <summary> Get associated resource regarding relation "SoftwareComponentInstalledBySoftwareInstallationFile" from parent </summary>
		public SoftwareComponent[] GetSoftwareComponentInstalledBySoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token) 
		{
            // Multi-valued relation: forwards the file Id and returns all linked software
            // components.
            return this.GetSoftwareComponentInstalledBySoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token);
        }
		public SoftwareComponent[] GetSoftwareComponentInstalledBySoftwareInstallationFileById(global::System.Guid softwareInstallationFileId, string nsName, ProxySecurityToken token) 
		{
			// The array is returned as the helper builds it, including empty, with no reduction to
			// one item.
			return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationFileId, "SoftwareComponentInstalledBySoftwareInstallationFile", typeof(SoftwareInstallationFile), typeof(SoftwareComponent), nsName, token);
		}
		
        /// <summary> Clear all relation "SoftwareComponentInstalledBySoftwareInstallationFile" regarding parent, please note only break association, but not delete out lying Resource </summary>
        public void ClearSoftwareComponentInstalledBySoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token) 
		{
            this.ClearSoftwareComponentInstalledBySoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token);
        }
       
		public void ClearSoftwareComponentInstalledBySoftwareInstallationFileById(global::System.Guid softwareInstallationFileId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			SoftwareComponent[] sualt = GetSoftwareComponentInstalledBySoftwareInstallationFileById(softwareInstallationFileId, nsName, token);
			// Null or empty results send nothing; otherwise every linked component is unlinked in
			// one call.
			if ((sualt != null) && (sualt.Length > 0))
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentInstalledBySoftwareInstallationFile"), softwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(sualt));
			}
		}
		
		//The belows function is not used to remove the specified SoftwareComponent, it is used to 'break' relation of SoftwareComponent and SoftwareInstallationFile
		//But it is indeed look like to remove the SoftwareComponent. The caller should aware of it.
        public void RemoveSoftwareComponentInstalledBySoftwareInstallationFile(SoftwareComponent[] softwareComponent, SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token)
        {
			// Converts the component array to ids; the components stay as resources and only their
			// links to the file are broken.
			this.RemoveSoftwareComponentInstalledBySoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(softwareComponent), softwareInstallationFile.Id, nsName, token);
        }

		public void RemoveSoftwareComponentInstalledBySoftwareInstallationFileById(Guid[] softwareComponentIds, Guid softwareInstallationFileId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// A null or empty id array leaves the associations unchanged.
			if ((softwareComponentIds != null) && (softwareComponentIds.Length > 0))
			{				
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentInstalledBySoftwareInstallationFile"), softwareInstallationFileId, softwareComponentIds);
			}
		}

        public void SetSoftwareComponentInstalledBySoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token) 
        {
            // Reads the Ids of both arguments and forwards.
            this.SetSoftwareComponentInstalledBySoftwareInstallationFileById(softwareInstallationFile.Id,softwareComponent.Id, nsName, token);
        }
        
        public void SetSoftwareComponentInstalledBySoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) 
		{
			
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// Replaces every existing link with the single new one: a file linked to components X
			// and Y, then set to Z, ends linked to Z only.
			ClearSoftwareComponentInstalledBySoftwareInstallationFileById(parentId, nsName, token);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentInstalledBySoftwareInstallationFile"), parentId, new Guid[]{childId});
		}

		#endregion
		#region IsInstalledForSoftwareInstallationFile ParentType:SoftwareInstallationFile Label: IsInstalledForSoftwareInstallationFile
		/// <summary> Get associated resource (one related item expected) regarding relation "IsInstalledForSoftwareInstallationFile" from parent </summary>
		public InventoryRule GetIsInstalledForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token) 
		{
			// Object form: forwards the file's Id.
			return this.GetIsInstalledForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token);  
		}
		
        public InventoryRule GetIsInstalledForSoftwareInstallationFileById(global::System.Guid softwareInstallationFileId, string nsName, ProxySecurityToken token) 
        {
            // Single-valued: the first linked rule, or null when none is linked.
            InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationFileId, "IsInstalledForSoftwareInstallationFile", typeof(SoftwareInstallationFile), typeof(InventoryRule), nsName, token);
			if (result.Length > 0)
			{
				return result[0];
			}
			return null;
		}
		     
		/// <summary> Clear all relation "IsInstalledForSoftwareInstallationFile" regarding parent, please note only break association, but not delete out lying Resource </summary>        
		public void ClearIsInstalledForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token) 
		{
			this.ClearIsInstalledForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token);
		}
		
		public void ClearIsInstalledForSoftwareInstallationFileById(global::System.Guid softwareInstallationFileId, string nsName, ProxySecurityToken token) 
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// Only the first rule returned is unlinked; the rule resource is not deleted.
			InventoryRule sualt = GetIsInstalledForSoftwareInstallationFileById(softwareInstallationFileId, nsName, token);
			if (sualt != null)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareInstallationFile"), softwareInstallationFileId, new Guid[]{sualt.Id});
			}
		}
		
		/// <summary> Set related resource for relation "IsInstalledForSoftwareInstallationFile" regarding parent </summary>
		public void SetIsInstalledForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, InventoryRule isInstalled, string nsName, ProxySecurityToken token) 
		{
			// Reads the Ids of both the file and the rule, so both must be non-null, then calls
			// SetIsInstalledForSoftwareInstallationFileById with them.
			this.SetIsInstalledForSoftwareInstallationFileById(softwareInstallationFile.Id, isInstalled.Id, nsName, token);
		}
		#endregion
		

	}
}
