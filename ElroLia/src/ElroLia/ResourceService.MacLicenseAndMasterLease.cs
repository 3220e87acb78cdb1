/*
 * Reads, saves and deletes MasterLease resources, and manages named associations from MacLicense
 * and MasterLease parents to InventoryRule, Location and User children. Each method gets a
 * ResourceModelService from ServiceHelper.GetService with the caller's nsName and token.
 * Single-child associations follow a Get, Clear, Set chain: Set calls Clear, Clear calls Get and
 * breaks the link it finds, and only then is the new link formed, so one Set makes several service
 * calls. The multi-child DefaultPackageRule associations add Remove for chosen ids.
 * SaveMasterLease creates the resource when its Id is empty, then sends only new or dirty data
 * classes.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services.Protocols ;
using Alvovio.Workflow.Core.ResourceModelService ;
using LogicBase.Components.Default.Security;
using LogicBase.Components;


namespace ElroLia
{
    #region Resource

    public partial class ResourceService
    {


        #region MacLicense.IsInstalledForMacLicense

        /// <summary>
        /// Looks up the current IsInstalledForMacLicense child through
        /// GetIsInstalledForMacLicenseById and breaks the link to that one id. If the lookup
        /// returns null, nothing is broken, so clearing a license with no link makes only the
        /// lookup call.
        /// </summary>
        public void ClearIsInstalledForMacLicenseById(Guid macLicenseId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
		    InventoryRule deleteResource = this.GetIsInstalledForMacLicenseById(macLicenseId, nsName, token);
		    if (null != deleteResource )
		    {
				// BreakAssociation takes the association type GUID resolved from its name, the
				// parent id and an array of child ids; here the array holds just the id that was
				// found.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMacLicense"), macLicenseId, new Guid[]{deleteResource.Id});
			}
		
        }

        /// <summary>
        /// Reads only the Id of each argument, so both must be non-null, then forwards to the
        /// id-based setter.
        /// </summary>
        public void SetIsInstalledForMacLicense(MacLicense macLicense, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
        {
        	SetIsInstalledForMacLicenseById(macLicense.Id,isInstalled.Id, nsName, token);
        }

        /// <summary>
        /// Makes childId the only IsInstalledForMacLicense child of parentId by clearing before
        /// linking. Without the clear, the parent could hold two children, and the lookup would
        /// report whichever the service lists first. The break and the form are separate calls, so
        /// if FormAssociation throws, the old link is already gone and the parent is left with
        /// none.
        /// </summary>
        public void SetIsInstalledForMacLicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
    		// Must run before FormAssociation; clearing afterwards could break the link just
    		// formed if the lookup returned it.
    		ClearIsInstalledForMacLicenseById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMacLicense"), parentId, new Guid[]{childId});
        }

        #endregion

        #region MacLicense.IsApplicableForMacLicense

        public InventoryRule GetIsApplicableForMacLicense(MacLicense macLicense, string nsName, ProxySecurityToken token)
        {
            return GetIsApplicableForMacLicenseById(macLicense.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first InventoryRule linked under IsApplicableForMacLicense, or null when the
        /// service returns an empty array.
        /// </summary>
        public InventoryRule GetIsApplicableForMacLicenseById(Guid macLicenseId, string nsName, ProxySecurityToken token)
        {
            // The type names are resolved with Type.GetType from the ElroLia namespace. Renaming
            // those classes would break this lookup at run time, not at compile time.
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(macLicenseId, "IsApplicableForMacLicense", Type.GetType("ElroLia.MacLicense"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
            // An empty array means no rule is linked. If several are linked, only index 0 is
            // returned, and the Clear method below breaks only that one.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }

        public void ClearIsApplicableForMacLicense(MacLicense macLicense, string nsName, ProxySecurityToken token)
        {
            ClearIsApplicableForMacLicenseById(macLicense.Id, nsName, token);
        }

        /// <summary>
        /// Breaks only the link to the rule that GetIsApplicableForMacLicenseById reports; when it
        /// reports null, no BreakAssociation call is made.
        /// </summary>
        public void ClearIsApplicableForMacLicenseById(Guid macLicenseId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
		    InventoryRule deleteResource = this.GetIsApplicableForMacLicenseById(macLicenseId, nsName, token);
		    if (null != deleteResource )
		    {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMacLicense"), macLicenseId, new Guid[]{deleteResource.Id});
			}
		
        }

        public void SetIsApplicableForMacLicense(MacLicense macLicense, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
        {
        	SetIsApplicableForMacLicenseById(macLicense.Id,isApplicable.Id, nsName, token);
        }

        /// <summary>
        /// Replaces any IsApplicableForMacLicense child with childId. Calling it again with the
        /// same child breaks and then re-forms the same link.
        /// </summary>
        public void SetIsApplicableForMacLicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
    		ClearIsApplicableForMacLicenseById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMacLicense"), parentId, new Guid[]{childId});
        }

        #endregion

        #region MacLicense.DefaultPackageRuleForMacLicense

        public InventoryRule[] GetDefaultPackageRuleForMacLicense(MacLicense macLicense, string nsName, ProxySecurityToken token)
        {
            return GetDefaultPackageRuleForMacLicenseById(macLicense.Id, nsName, token);
        }

        /// <summary>
        /// Returns every InventoryRule linked under DefaultPackageRuleForMacLicense, as the array
        /// ServiceHelper gives back; this method does not turn null into an empty array.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForMacLicenseById(Guid macLicenseId, string nsName, ProxySecurityToken token)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
            macLicenseId, "DefaultPackageRuleForMacLicense", Type.GetType("ElroLia.MacLicense"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
        }

		public void ClearDefaultPackageRuleForMacLicense(MacLicense macLicense, string nsName, ProxySecurityToken token)
        {
			ClearDefaultPackageRuleForMacLicenseById( macLicense.Id, nsName, token );
        }

        /// <summary>
        /// Breaks all DefaultPackageRuleForMacLicense links in one call: the current children are
        /// fetched, BuildGuidsFromResources turns them into an id array, and that array is sent at
        /// once.
        /// </summary>
        public void ClearDefaultPackageRuleForMacLicenseById(Guid macLicenseId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resModelService = ServiceHelper.GetService(nsName, token);
		    InventoryRule[] deleteResources = this.GetDefaultPackageRuleForMacLicenseById(macLicenseId, nsName, token);
	
		    // A null or empty result skips the call, so clearing a license with no rules does
		    // nothing beyond the lookup.
		    if(null != deleteResources && deleteResources.Length > 0)
		    {
				resModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMacLicense"), macLicenseId, ServiceHelper.BuildGuidsFromResources(deleteResources));
		    }	
        }

        /// <summary>
        /// Unlike Clear, this breaks only the links to the given rules and leaves other linked
        /// rules in place.
        /// </summary>
        public void RemoveDefaultPackageRuleForMacLicense(InventoryRule[] defaultPackageRule, MacLicense macLicense, string nsName, ProxySecurityToken token)
        {
        	RemoveDefaultPackageRuleForMacLicenseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), macLicense.Id, nsName, token);
        }

        public void RemoveDefaultPackageRuleForMacLicenseById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid macLicenseId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
		    // Guards against calling BreakAssociation with no child ids; a null or empty array
		    // makes this a no-op.
		    if(null != defaultPackageRuleIds && defaultPackageRuleIds.Length > 0)
		    {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMacLicense"), macLicenseId, defaultPackageRuleIds);
			}	
        }

        public void SetDefaultPackageRuleForMacLicense(MacLicense macLicense, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
        {
        	SetDefaultPackageRuleForMacLicenseById(macLicense.Id,defaultPackageRule.Id, nsName, token);
        }

        /// <summary>
        /// The association can hold many rules, but this setter clears them all first, so childId
        /// ends up as the only linked rule. Use Remove to drop chosen rules, or form further links
        /// yourself, when several must remain.
        /// </summary>
        public void SetDefaultPackageRuleForMacLicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
    		ClearDefaultPackageRuleForMacLicenseById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMacLicense"), parentId, new Guid[]{childId});
        }

        #endregion
	


        


        #region MasterLease
        /// <summary>
        /// fetchDataWith names which data classes to load and is passed straight through. The type
        /// is given with typeof here, while GetAllMasterLeases resolves it from a string with
        /// Type.GetType.
        /// </summary>
        public MasterLease[] GetMasterLeaseByIds(Guid[] ids, MasterLeaseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            return (MasterLease[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ElroLia.MasterLease), nsName, token);
        }        

        public MasterLease[] GetAllMasterLeases(MasterLeaseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            // If the type name string no longer resolves, Type.GetType returns null and the lookup
            // gets a null type.
            return (MasterLease[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.MasterLease"), fetchDataWith, nsName, token);
        }

        /// <summary>
        /// Works in two phases. If Id is Guid.Empty, CreateResource makes the resource from name,
        /// description and parent folder, and the new id, owner, create date and creator are copied
        /// back onto the caller's object. Then data classes are packed into a ResourceData and sent
        /// with SaveResource, and the object's dirty flags are reset. Returns the GUID carried by
        /// that ResourceData.
        /// </summary>
        public Guid SaveMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token)
        {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// When true, every non-null data class is sent whether or not it is dirty; on an
			// existing lease only dirty ones go.
			bool isNew = false;
			//save the resource
			if(masterLease.Id.Equals(Guid.Empty))
			{
			    isNew = true;
				MasterLease newlyCreated  = (MasterLease)ServiceHelper.CreateResource(masterLease.Name, masterLease.Description, masterLease.ParentFolderGUID, Type.GetType("ElroLia.MasterLease"), nsName, token);
				// The id is written through SetProtectedInfo under the "_id" key. It must be set
				// before CreateResourceDataFromResource below, which builds the ResourceData from
				// this object.
				masterLease.SetProtectedInfo("_id", newlyCreated.Id);
				masterLease.OwnerNSGUID = newlyCreated.OwnerNSGUID;
				masterLease.CreateDate = newlyCreated.CreateDate;
				masterLease.CreatedBy = newlyCreated.CreatedBy;
			}

            
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(masterLease);
			// data collects one DataClassData per class sent. tempList is a scratch buffer shared
			// by the multi-row classes.
			ArrayList data = new ArrayList();
			ArrayList tempList = new ArrayList();
			//Comment
			if(masterLease.Comment != null && (isNew || masterLease.IsDirty("Comment")))
			{
			    Comment r = masterLease.Comment;
			    DataClassData dClass = new DataClassData();
			    dClass.DataClassName = "Comment";
			    dClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
			    dClass.DataRows = new DataClassRowData[]{r.MyDataRow};
			    data.Add(dClass);
			}

			//Audit
			if(masterLease.Audit != null && (isNew || masterLease.IsDirty("Audit")))
			{
			    Audit[] definition = masterLease.Audit;
			    DataClassData dClass = new DataClassData();
			    dClass.DataClassName = "Audit";
			    dClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // tempList is shared, so it must be emptied here or rows gathered for an earlier
                // class would be sent again under this one.
                tempList.Clear();
			    foreach(Audit r in definition)
			    {
				    if(r != null) tempList.Add(r.MyDataRow);
			    }
			    // ArrayList.ToArray with an element type returns a typed DataClassRowData[] rather
			    // than object[], which the cast needs.
			    dClass.DataRows = (DataClassRowData[])tempList.ToArray(typeof(DataClassRowData));
			    data.Add(dClass);
			}

			//InternalReference
			if(masterLease.InternalReference != null && (isNew || masterLease.IsDirty("InternalReference")))
			{
			    InternalReference r = masterLease.InternalReference;
			    DataClassData dClass = new DataClassData();
			    dClass.DataClassName = "InternalReference";
			    dClass.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
			    dClass.DataRows = new DataClassRowData[]{r.MyDataRow};
			    data.Add(dClass);
			}

			//StandardContractInformation
			if(masterLease.StandardContractInformation != null && (isNew || masterLease.IsDirty("StandardContractInformation")))
			{
			    StandardContractInformation r = masterLease.StandardContractInformation;
			    DataClassData dClass = new DataClassData();
			    dClass.DataClassName = "StandardContractInformation";
			    dClass.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
			    dClass.DataRows = new DataClassRowData[]{r.MyDataRow};
			    data.Add(dClass);
			}

			//ContractDetails
			if(masterLease.ContractDetails != null && (isNew || masterLease.IsDirty("ContractDetails")))
			{
			    ContractDetails r = masterLease.ContractDetails;
			    DataClassData dClass = new DataClassData();
			    dClass.DataClassName = "ContractDetails";
			    dClass.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
			    dClass.DataRows = new DataClassRowData[]{r.MyDataRow};
			    data.Add(dClass);
			}

			//CostItems
			if(masterLease.CostItems != null && (isNew || masterLease.IsDirty("CostItems")))
			{
			    CostItems[] definition = masterLease.CostItems;
			    DataClassData dClass = new DataClassData();
			    dClass.DataClassName = "CostItems";
			    dClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                // Without this Clear, any Audit rows would also be sent under CostItems.
                tempList.Clear();
			    foreach(CostItems r in definition)
			    {
				    if(r != null) tempList.Add(r.MyDataRow);
			    }
			    dClass.DataRows = (DataClassRowData[])tempList.ToArray(typeof(DataClassRowData));
			    data.Add(dClass);
			}

			//AssociatedDocuments
			if(masterLease.AssociatedDocuments != null && (isNew || masterLease.IsDirty("AssociatedDocuments")))
			{
			    AssociatedDocuments[] definition = masterLease.AssociatedDocuments;
			    DataClassData dClass = new DataClassData();
			    dClass.DataClassName = "AssociatedDocuments";
			    dClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                tempList.Clear();
			    foreach(AssociatedDocuments r in definition)
			    {
				    if(r != null) tempList.Add(r.MyDataRow);
			    }
			    dClass.DataRows = (DataClassRowData[])tempList.ToArray(typeof(DataClassRowData));
			    data.Add(dClass);
			}

			// When nothing qualifies, ClassData is an empty array and SaveResource still runs with
			// the base resource data.
			resourceData.ClassData = (DataClassData[])data.ToArray(typeof(DataClassData));
			service.SaveResource(resourceData);
			// Reached only if SaveResource returns. If it throws, the dirty flags stay set, so a
			// retry sends the same classes.
			masterLease.ClearDirtyAttributes();
			// For a new lease, this is the id created above.
			return resourceData.ResourceGUID;
        }

        public void DeleteMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token)
        {
            DeleteMasterLeaseById(masterLease.Id, nsName, token);
        }

        /// <summary>
        /// Issues a single DeleteResource call for the id. The object overload reads only Id.
        /// </summary>
        public void DeleteMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
		    service.DeleteResource(masterLeaseId);
        }


        #region MasterLease.LocationForMasterLease

        public Location GetLocationForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token)
        {
            return GetLocationForMasterLeaseById(masterLease.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first Location linked under LocationForMasterLease, or null when none is
        /// linked; if several are linked, only index 0 is returned.
        /// </summary>
        public Location GetLocationForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token)
        {
            Location[] resources = (Location[])ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "LocationForMasterLease", Type.GetType("ElroLia.MasterLease"), Type.GetType("ElroLia.Location"), nsName, token);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }

        public void ClearLocationForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token)
        {
            ClearLocationForMasterLeaseById(masterLease.Id, nsName, token);
        }

        /// <summary>
        /// Breaks only the link to the Location the lookup reports. With no link, no
        /// BreakAssociation call is made.
        /// </summary>
        public void ClearLocationForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
		    Location deleteResource = this.GetLocationForMasterLeaseById(masterLeaseId, nsName, token);
		    if (null != deleteResource )
		    {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForMasterLease"), masterLeaseId, new Guid[]{deleteResource.Id});
			}
		
        }

        public void SetLocationForMasterLease(MasterLease masterLease, Location location, string nsName, ProxySecurityToken token)
        {
        	SetLocationForMasterLeaseById(masterLease.Id,location.Id, nsName, token);
        }

        /// <summary>
        /// Clears, then links childId, leaving it as the only Location for the lease. If
        /// FormAssociation fails, the lease keeps no Location.
        /// </summary>
        public void SetLocationForMasterLeaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
    		ClearLocationForMasterLeaseById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForMasterLease"), parentId, new Guid[]{childId});
        }

        #endregion
	


        #region MasterLease.AssignedUserForMasterLease

        public User GetAssignedUserForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token)
        {
            return GetAssignedUserForMasterLeaseById(masterLease.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first User linked under AssignedUserForMasterLease, or null when the array
        /// is empty.
        /// </summary>
        public User GetAssignedUserForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token)
        {
            User[] resources = (User[])ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "AssignedUserForMasterLease", Type.GetType("ElroLia.MasterLease"), Type.GetType("ElroLia.User"), nsName, token);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }

        public void ClearAssignedUserForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token)
        {
            ClearAssignedUserForMasterLeaseById(masterLease.Id, nsName, token);
        }

        /// <summary>
        /// Breaks the link to the User the lookup returns, if any; a lease with no assigned user is
        /// left untouched.
        /// </summary>
        public void ClearAssignedUserForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
		    User deleteResource = this.GetAssignedUserForMasterLeaseById(masterLeaseId, nsName, token);
		    if (null != deleteResource )
		    {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForMasterLease"), masterLeaseId, new Guid[]{deleteResource.Id});
			}
		
        }

        public void SetAssignedUserForMasterLease(MasterLease masterLease, User assignedUser, string nsName, ProxySecurityToken token)
        {
        	SetAssignedUserForMasterLeaseById(masterLease.Id,assignedUser.Id, nsName, token);
        }

        /// <summary>
        /// Replaces the assigned user: the existing link is broken before the new one is formed, so
        /// a lease never keeps two users through this path.
        /// </summary>
        public void SetAssignedUserForMasterLeaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
    		ClearAssignedUserForMasterLeaseById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForMasterLease"), parentId, new Guid[]{childId});
        }

        #endregion
	


        #region MasterLease.IsInstalledForMasterLease

        public InventoryRule GetIsInstalledForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token)
        {
            return GetIsInstalledForMasterLeaseById(masterLease.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first InventoryRule linked under IsInstalledForMasterLease, or null when the
        /// service returns no rules.
        /// </summary>
        public InventoryRule GetIsInstalledForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token)
        {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "IsInstalledForMasterLease", Type.GetType("ElroLia.MasterLease"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }

        public void ClearIsInstalledForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token)
        {
            ClearIsInstalledForMasterLeaseById(masterLease.Id, nsName, token);
        }

        /// <summary>
        /// Breaks only the link to the rule that GetIsInstalledForMasterLeaseById reports, or does
        /// nothing when it reports null.
        /// </summary>
        public void ClearIsInstalledForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
		    InventoryRule deleteResource = this.GetIsInstalledForMasterLeaseById(masterLeaseId, nsName, token);
		    if (null != deleteResource )
		    {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMasterLease"), masterLeaseId, new Guid[]{deleteResource.Id});
			}
		
        }

        public void SetIsInstalledForMasterLease(MasterLease masterLease, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
        {
        	SetIsInstalledForMasterLeaseById(masterLease.Id,isInstalled.Id, nsName, token);
        }

        /// <summary>
        /// Clear must come first so that childId ends up as the only IsInstalledForMasterLease
        /// rule.
        /// </summary>
        public void SetIsInstalledForMasterLeaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
    		ClearIsInstalledForMasterLeaseById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMasterLease"), parentId, new Guid[]{childId});
        }

        #endregion
	


        #region MasterLease.IsApplicableForMasterLease

        public InventoryRule GetIsApplicableForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token)
        {
            return GetIsApplicableForMasterLeaseById(masterLease.Id, nsName, token);
        }

        /// <summary>
        /// Same lookup as the other single-child getters, under IsApplicableForMasterLease: index
        /// 0, or null on an empty array.
        /// </summary>
        public InventoryRule GetIsApplicableForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token)
        {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "IsApplicableForMasterLease", Type.GetType("ElroLia.MasterLease"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }

        public void ClearIsApplicableForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token)
        {
            ClearIsApplicableForMasterLeaseById(masterLease.Id, nsName, token);
        }

        /// <summary>
        /// Breaks the IsApplicableForMasterLease link to the reported rule; with no rule linked,
        /// only the lookup runs.
        /// </summary>
        public void ClearIsApplicableForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
		    InventoryRule deleteResource = this.GetIsApplicableForMasterLeaseById(masterLeaseId, nsName, token);
		    if (null != deleteResource )
		    {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMasterLease"), masterLeaseId, new Guid[]{deleteResource.Id});
			}
		
        }

        public void SetIsApplicableForMasterLease(MasterLease masterLease, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
        {
        	SetIsApplicableForMasterLeaseById(masterLease.Id,isApplicable.Id, nsName, token);
        }

        /// <summary>
        /// Replaces any IsApplicableForMasterLease rule with childId by clearing and then forming
        /// the link.
        /// </summary>
        public void SetIsApplicableForMasterLeaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
    		ClearIsApplicableForMasterLeaseById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMasterLease"), parentId, new Guid[]{childId});
        }

        #endregion
	


        #region MasterLease.DefaultPackageRuleForMasterLease

        public InventoryRule[] GetDefaultPackageRuleForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token)
        {
            return GetDefaultPackageRuleForMasterLeaseById(masterLease.Id, nsName, token);
        }

        /// <summary>
        /// Returns all linked default package rules for the lease as ServiceHelper returns them,
        /// with no null-to-empty conversion here.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
            masterLeaseId, "DefaultPackageRuleForMasterLease", Type.GetType("ElroLia.MasterLease"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
        }

		public void ClearDefaultPackageRuleForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token)
        {
			ClearDefaultPackageRuleForMasterLeaseById( masterLease.Id, nsName, token );
        }

        /// <summary>
        /// Fetches all current rules and breaks every link in one call with their ids. A null or
        /// empty result skips the call.
        /// </summary>
        public void ClearDefaultPackageRuleForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resModelService = ServiceHelper.GetService(nsName, token);
		    InventoryRule[] deleteResources = this.GetDefaultPackageRuleForMasterLeaseById(masterLeaseId, nsName, token);
	
		    if(null != deleteResources && deleteResources.Length > 0)
		    {
				resModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMasterLease"), masterLeaseId, ServiceHelper.BuildGuidsFromResources(deleteResources));
		    }	
        }

        public void RemoveDefaultPackageRuleForMasterLease(InventoryRule[] defaultPackageRule, MasterLease masterLease, string nsName, ProxySecurityToken token)
        {
        	RemoveDefaultPackageRuleForMasterLeaseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), masterLease.Id, nsName, token);
        }

        /// <summary>
        /// Breaks links only to the given ids. A null or empty array makes no service call, and
        /// rules not listed stay linked.
        /// </summary>
        public void RemoveDefaultPackageRuleForMasterLeaseById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid masterLeaseId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
		    if(null != defaultPackageRuleIds && defaultPackageRuleIds.Length > 0)
		    {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMasterLease"), masterLeaseId, defaultPackageRuleIds);
			}	
        }

        public void SetDefaultPackageRuleForMasterLease(MasterLease masterLease, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
        {
        	SetDefaultPackageRuleForMasterLeaseById(masterLease.Id,defaultPackageRule.Id, nsName, token);
        }

        /// <summary>
        /// Clears every existing default package rule before linking childId, so only that rule
        /// remains afterwards.
        /// </summary>
        public void SetDefaultPackageRuleForMasterLeaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
		    Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
    		ClearDefaultPackageRuleForMasterLeaseById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMasterLease"), parentId, new Guid[]{childId});
        }

        #endregion
	
	
        #endregion
    }

    #endregion
}
