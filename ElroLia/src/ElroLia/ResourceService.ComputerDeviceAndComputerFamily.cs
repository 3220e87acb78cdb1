/*
 * Wraps a resource-model web service so callers can read, create, update and delete ComputerDevice
 * and ComputerFamily resources and manage the associations hung off them. Every public operation
 * first resolves a ResourceModelService through ServiceHelper.GetService from the namespace name
 * and security token, then sends one or more calls to it. Each association has the same family of
 * methods: an object overload that passes the Id to a ById method; a Get that looks up children by
 * association name and parent and child types; a Clear that reads the current children and breaks
 * those links; a Remove that breaks caller-supplied links; and a Set that clears and then forms
 * one link. Save methods create the resource first when it has no id, then push base data and
 * optional Audit rows.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Core;
using System.ComponentModel;
using LogicBase.Components.Default.Security;

namespace ElroLia
{
	public partial class ResourceService
	{
		// Default Package Rule Association for Computer Begin
		public void ClearDefaultPackageRuleForComputer(Computer computer, String nsName, ProxySecurityToken token)
		{
			// Only computer.Id is used, so a null computer throws NullReferenceException before
			// any service call is made.
			ClearDefaultPackageRuleForComputerById(computer.Id, nsName, token);					
		}
			
		/// <summary>
		/// Removes every DefaultPackageRuleForComputer link from the computer by reading the
		/// current children and breaking exactly those, so the caller needs no list of ids.
		/// </summary>
		public void ClearDefaultPackageRuleForComputerById(Guid computerId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);
			// The current children come from GetDefaultPackageRuleForComputerById, which must use
			// the same association name as the break below, or Clear would look up one link set
			// and remove from another.
			InventoryRule[] childrenToBreakAssociationWith =GetDefaultPackageRuleForComputerById(computerId, nsName, token);
			// When nothing is linked, or the lookup gives null, no BreakAssociation call is sent
			// at all.
			if (childrenToBreakAssociationWith != null && childrenToBreakAssociationWith.Length > 0 )
			{
				// The association GUID is resolved from its name string by EnumHelper, so the name
				// must match exactly the one used by Get and Set for this association.
				resourcemodelservice.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputer"),
					computerId,
					ServiceHelper.BuildGuidsFromResources(childrenToBreakAssociationWith)); 
			}
		}		
			
		public void RemoveDefaultPackageRuleForComputer(InventoryRule[] defaultPackageRule, Computer computer, String nsName, ProxySecurityToken token)
		{
			// The resource array is turned into an id array by
			// ServiceHelper.BuildGuidsFromResources before the ById overload runs.
			RemoveDefaultPackageRuleForComputerById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), computer.Id, nsName, token);
		}

		/// <summary>
		/// Breaks only the listed links and does not query current children first, unlike Clear;
		/// ids not currently linked are passed through to the service as given.
		/// </summary>
		public void RemoveDefaultPackageRuleForComputerById(Guid[] defaultPackageRuleIds, Guid computerId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);				
			// A null or empty id array makes this a no-op, although the service is still resolved
			// above.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 )
			{
				resourcemodelservice.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputer"),
					computerId,
					defaultPackageRuleIds); 
			}
		}			
		
		public void SetDefaultPackageRuleForComputer(Computer computer, InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token)
		{	
			SetDefaultPackageRuleForComputerById(computer.Id, defaultPackageRule.Id, nsName, token);
		}
		
		/// <summary>
		/// Gives replace semantics: all current default package rules are unlinked and then exactly
		/// one is linked, so a computer with three rules ends up with only childId.
		/// </summary>
		public void SetDefaultPackageRuleForComputerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);
			// The clear must run before the form, or the new child would be added next to the old
			// ones; if FormAssociation then fails, the parent is left with no link for this
			// association.
			ClearDefaultPackageRuleForComputerById(parentId, nsName, token);
			// FormAssociation takes an array, so the single child is wrapped in a one-element Guid
			// array.
			resourcemodelservice.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputer"),
				parentId, new Guid[] {childId});
		} // Default Package Rule Association for Computer End		
			
		/// <summary>
		/// Fetches the devices with the given ids, loading only the data classes listed in
		/// fetchDataWith, and casts the untyped result back to a ComputerDevice array.
		/// </summary>
		public ComputerDevice[] GetComputerDeviceByIds(Guid[] ids, ComputerDeviceDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token)
		{
			// Type.GetType with a bare type name resolves only against the calling assembly and
			// mscorlib and returns null when not found, so renaming or moving the class requires
			// updating this string.
			return (ComputerDevice[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.ComputerDevice"), nsName, token);				
		}		
		
		
		/// <summary>
		/// Same as the by-id fetch, but returns every resource of the ComputerDevice type instead
		/// of a chosen set.
		/// </summary>
		public ComputerDevice[] GetAllComputerDevices(ComputerDeviceDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token)
		{
			return ((ComputerDevice[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.ComputerDevice"), fetchDataWith, nsName, token));

		}
		
		/// <summary>
		/// Creates or updates a device and returns its GUID; for a new device the caller's object
		/// is mutated to hold the server-assigned id and creation metadata.
		/// </summary>
		public global::System.Guid SaveComputerDevice(ComputerDevice computerDevice, String nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			Boolean isCreate = false;
			
			// An id of Guid.Empty is the marker for a device not yet stored on the server.
			if (computerDevice.Id.Equals(global::System.Guid.Empty))
			{
				isCreate = true;
				// A bare resource is created first from only name, description and parent folder,
				// so the following full save is always an update of an existing id.
				ComputerDevice tempResource = (ComputerDevice)ServiceHelper.CreateResource(computerDevice.Name, 
					computerDevice.Description, computerDevice.ParentFolderGUID, Type.GetType("ElroLia.ComputerDevice"), nsName, token);
				// The created resource's id is written onto the caller's object under "_id", so
				// the ResourceData built below and the caller both carry the new id.
				computerDevice.SetProtectedInfo("_id", tempResource.Id);
				// Owner, creation date and creator are copied from the created resource so the
				// full save below does not send empty values for them.
				computerDevice.OwnerNSGUID = tempResource.OwnerNSGUID;
				computerDevice.CreateDate = tempResource.CreateDate;
				computerDevice.CreatedBy = tempResource.CreatedBy;
			}

			// ResourceData is built only after the create step, so it reflects the id and metadata
			// just copied onto the object.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(computerDevice);
			ArrayList classDataList = new ArrayList();
			// Collects raw data rows from the Audit entries; it stays empty unless the Audit block
			// below runs.
			ArrayList auditClassRows = new ArrayList();
			
			// Equivalent to Audit != null && (isCreate || IsDirty("Audit")). Example: an existing
			// device whose Audit was not changed skips this block, so ClassData goes out as an
			// empty array; a new device always sends its Audit rows.
			if(computerDevice.Audit != null && !(isCreate == false && !computerDevice.IsDirty("Audit")))
			{
				foreach(Audit myChild in computerDevice.Audit)
				{
					// Null entries in the Audit collection are skipped; if all are null, the Audit
					// data class is still sent with zero rows.
					if(myChild != null) auditClassRows.Add(myChild.MyDataRow);
				}
			
				DataClassData auditData = new DataClassData();
				auditData.DataClassName = "Audit";
				auditData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// ArrayList.ToArray with a type throws InvalidCastException if any MyDataRow is
				// not a DataClassRowData.
				auditData.DataRows = (DataClassRowData[])auditClassRows.ToArray(typeof(DataClassRowData));
				classDataList.Add(auditData);
			}
			// Only data classes gathered above are attached; with no Audit block this is an empty
			// array rather than null.
			resourceData.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));

			service.SaveResource(resourceData);
			// Dirty flags are cleared only after SaveResource returns, so if the save throws, the
			// object still shows its unsaved changes.
			computerDevice.ClearDirtyAttributes();
			
			// The returned GUID comes from resourceData, which was built after the create step
			// stored the new id on the object.
			return resourceData.ResourceGUID;
		}				

		public void DeleteComputerDevice(ComputerDevice computerDevice, String nsName, ProxySecurityToken token)
		{
			// Only the Id is read, so a null computerDevice throws before the service is resolved.
			DeleteComputerDeviceById(computerDevice.Id, nsName, token);
		}

		/// <summary>
		/// Deletes by id alone; no associations are cleared here before the delete call.
		/// </summary>
		public void DeleteComputerDeviceById(Guid computerDeviceId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			service.DeleteResource(computerDeviceId);
		}		
		
		// SoftwareRelease Association for ComputerDevice Begin
		public SoftwareRelease[] GetSoftwareReleaseForComputerDevice(ComputerDevice computerDevice, String nsName, ProxySecurityToken token)
		{
			return GetSoftwareReleaseForComputerDeviceById(computerDevice.Id, nsName, token);
		}
			
		/// <summary>
		/// Looks up the SoftwareRelease children linked under "SoftwareReleaseForComputerDevice",
		/// naming the parent and child types so the helper can build typed results that are then
		/// cast.
		/// </summary>
		public SoftwareRelease[] GetSoftwareReleaseForComputerDeviceById(Guid computerDeviceId, String nsName, ProxySecurityToken token)
		{
			return (SoftwareRelease[])ServiceHelper.GetAssociatedResourcesForParent(
				computerDeviceId,
				"SoftwareReleaseForComputerDevice",
				Type.GetType("ElroLia.ComputerDevice"),
				Type.GetType("ElroLia.SoftwareRelease"),
				nsName,
				token);
		}		
			
		public void ClearSoftwareReleaseForComputerDevice(ComputerDevice computerDevice, String nsName, ProxySecurityToken token)
		{
			ClearSoftwareReleaseForComputerDeviceById(computerDevice.Id, nsName, token);					
		}
			
		public void ClearSoftwareReleaseForComputerDeviceById(Guid computerDeviceId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);
			// Reads the current releases so that exactly those links are broken.
			SoftwareRelease[] childrenToBreakAssociationWith =GetSoftwareReleaseForComputerDeviceById(computerDeviceId, nsName, token);
			// A null or empty result sends no break call.
			if (childrenToBreakAssociationWith != null && childrenToBreakAssociationWith.Length > 0 )
			{
				resourcemodelservice.BreakAssociation(
					EnumHelper.GetGuidForEnum("SoftwareReleaseForComputerDevice"),
					computerDeviceId,
					ServiceHelper.BuildGuidsFromResources(childrenToBreakAssociationWith)); 
			}
		}		
			
		public void RemoveSoftwareReleaseForComputerDevice(SoftwareRelease[] softwareRelease, ComputerDevice computerDevice, String nsName, ProxySecurityToken token)
		{
			RemoveSoftwareReleaseForComputerDeviceById(ServiceHelper.BuildGuidsFromResources(softwareRelease), computerDevice.Id, nsName, token);
		}

		/// <summary>
		/// Unlinks only the given releases; a null or empty array does nothing.
		/// </summary>
		public void RemoveSoftwareReleaseForComputerDeviceById(Guid[] softwareReleaseIds, Guid computerDeviceId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);				
			if (softwareReleaseIds != null && softwareReleaseIds.Length > 0 )
			{
				resourcemodelservice.BreakAssociation(
					EnumHelper.GetGuidForEnum("SoftwareReleaseForComputerDevice"),
					computerDeviceId,
					softwareReleaseIds); 
			}
		}			
		
		public void SetSoftwareReleaseForComputerDevice(ComputerDevice computerDevice, SoftwareRelease softwareRelease, String nsName, ProxySecurityToken token)
		{	
			SetSoftwareReleaseForComputerDeviceById(computerDevice.Id, softwareRelease.Id, nsName, token);
		}
		
		public void SetSoftwareReleaseForComputerDeviceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);
			// Clearing first means a device keeps at most this one release after Set, even though
			// Get can return several.
			ClearSoftwareReleaseForComputerDeviceById(parentId, nsName, token);
			resourcemodelservice.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareReleaseForComputerDevice"),
				parentId, new Guid[] {childId});
		} // SoftwareRelease Association for ComputerDevice End		
		
		// HostsComputerDevice Association for ComputerDevice Begin
		public ComputerDevice[] GetHostsComputerDeviceForComputerDevice(ComputerDevice computerDevice, String nsName, ProxySecurityToken token)
		{
			return GetHostsComputerDeviceForComputerDeviceById(computerDevice.Id, nsName, token);
		}
			
		/// <summary>
		/// Both parent and child types are ComputerDevice here, since this association links one
		/// device to other devices.
		/// </summary>
		public ComputerDevice[] GetHostsComputerDeviceForComputerDeviceById(Guid computerDeviceId, String nsName, ProxySecurityToken token)
		{
			return (ComputerDevice[])ServiceHelper.GetAssociatedResourcesForParent(
				computerDeviceId,
				"HostsComputerDeviceForComputerDevice",
				Type.GetType("ElroLia.ComputerDevice"),
				Type.GetType("ElroLia.ComputerDevice"),
				nsName,
				token);
		}		
			
		public void ClearHostsComputerDeviceForComputerDevice(ComputerDevice computerDevice, String nsName, ProxySecurityToken token)
		{
			ClearHostsComputerDeviceForComputerDeviceById(computerDevice.Id, nsName, token);					
		}
			
		public void ClearHostsComputerDeviceForComputerDeviceById(Guid computerDeviceId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);
			// Reads the current linked devices before breaking them, the same two-step pattern as
			// the other Clear methods.
			ComputerDevice[] childrenToBreakAssociationWith =GetHostsComputerDeviceForComputerDeviceById(computerDeviceId, nsName, token);
			if (childrenToBreakAssociationWith != null && childrenToBreakAssociationWith.Length > 0 )
			{
				resourcemodelservice.BreakAssociation(
					EnumHelper.GetGuidForEnum("HostsComputerDeviceForComputerDevice"),
					computerDeviceId,
					ServiceHelper.BuildGuidsFromResources(childrenToBreakAssociationWith)); 
			}
		}		
			
		public void RemoveHostsComputerDeviceForComputerDevice(ComputerDevice[] hostsComputerDevice, ComputerDevice computerDevice, String nsName, ProxySecurityToken token)
		{
			RemoveHostsComputerDeviceForComputerDeviceById(ServiceHelper.BuildGuidsFromResources(hostsComputerDevice), computerDevice.Id, nsName, token);
		}

		/// <summary>
		/// Breaks only the listed device links; a null or empty array leaves the association
		/// untouched.
		/// </summary>
		public void RemoveHostsComputerDeviceForComputerDeviceById(Guid[] hostsComputerDeviceIds, Guid computerDeviceId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);				
			if (hostsComputerDeviceIds != null && hostsComputerDeviceIds.Length > 0 )
			{
				resourcemodelservice.BreakAssociation(
					EnumHelper.GetGuidForEnum("HostsComputerDeviceForComputerDevice"),
					computerDeviceId,
					hostsComputerDeviceIds); 
			}
		}			
		
		public void SetHostsComputerDeviceForComputerDevice(ComputerDevice computerDevice, ComputerDevice hostsComputerDevice, String nsName, ProxySecurityToken token)
		{	
			SetHostsComputerDeviceForComputerDeviceById(computerDevice.Id, hostsComputerDevice.Id, nsName, token);
		}
		
		public void SetHostsComputerDeviceForComputerDeviceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);
			// Replaces all linked devices with the single childId.
			ClearHostsComputerDeviceForComputerDeviceById(parentId, nsName, token);
			resourcemodelservice.FormAssociation(EnumHelper.GetGuidForEnum("HostsComputerDeviceForComputerDevice"),
				parentId, new Guid[] {childId});
		} // HostsComputerDevice Association for ComputerDevice End		
		
		// IsInstalled Association for ComputerDevice Begin
		public InventoryRule GetIsInstalledForComputerDevice(ComputerDevice computerDevice, String nsName, ProxySecurityToken token)
		{
			return GetIsInstalledForComputerDeviceById(computerDevice.Id, nsName, token);
		}
			
		/// <summary>
		/// Treated as single-valued: the helper's array is reduced to its first element, or null
		/// when the array is empty.
		/// </summary>
		public InventoryRule GetIsInstalledForComputerDeviceById(Guid computerDeviceId, String nsName, ProxySecurityToken token)
		{			
			InventoryRule[] childArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				computerDeviceId,
				"IsInstalledForComputerDevice",
				Type.GetType("ElroLia.ComputerDevice"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName,
				token);
			// If the service returns more than one rule, every one after the first is ignored.
			if (childArray.Length > 0)
			{
				return(InventoryRule)childArray[0];
			}
			return null;
		}		
			
		public void ClearIsInstalledForComputerDevice(ComputerDevice computerDevice, String nsName, ProxySecurityToken token)
		{
			ClearIsInstalledForComputerDeviceById(computerDevice.Id, nsName, token);
		}
			
		public void ClearIsInstalledForComputerDeviceById(Guid computerDeviceId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);
			// Uses the single-valued Get, so only the first linked rule is found and unlinked.
			InventoryRule childToBreakAssociationWith =GetIsInstalledForComputerDeviceById(computerDeviceId, nsName, token);
			// A null result, meaning no linked rule, sends no break call.
			if (childToBreakAssociationWith != null )
			{
				// The single rule's id is wrapped in a one-element array for BreakAssociation.
				resourcemodelservice.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsInstalledForComputerDevice"),
					computerDeviceId,
					new Guid[] {childToBreakAssociationWith.Id}); 
			}
		}		
			
		public void SetIsInstalledForComputerDevice(ComputerDevice computerDevice, InventoryRule isInstalled, String nsName, ProxySecurityToken token)
		{	
			SetIsInstalledForComputerDeviceById(computerDevice.Id, isInstalled.Id, nsName, token);
		}
		
		public void SetIsInstalledForComputerDeviceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);
			// Clears the existing rule first so the device holds only childId for this
			// association.
			ClearIsInstalledForComputerDeviceById(parentId, nsName, token);
			resourcemodelservice.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForComputerDevice"),
				parentId, new Guid[] {childId});
		} // IsInstalled Association for ComputerDevice End		
		
		// IsApplicable Association for ComputerDevice Begin
		public InventoryRule GetIsApplicableForComputerDevice(ComputerDevice computerDevice, String nsName, ProxySecurityToken token)
		{
			return GetIsApplicableForComputerDeviceById(computerDevice.Id, nsName, token);
		}
			
		/// <summary>
		/// Same first-or-null lookup as IsInstalled, but under the "IsApplicableForComputerDevice"
		/// association name.
		/// </summary>
		public InventoryRule GetIsApplicableForComputerDeviceById(Guid computerDeviceId, String nsName, ProxySecurityToken token)
		{			
			InventoryRule[] childArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				computerDeviceId,
				"IsApplicableForComputerDevice",
				Type.GetType("ElroLia.ComputerDevice"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName,
				token);
			if (childArray.Length > 0)
			{
				return(InventoryRule)childArray[0];
			}
			return null;
		}		
			
		public void ClearIsApplicableForComputerDevice(ComputerDevice computerDevice, String nsName, ProxySecurityToken token)
		{
			ClearIsApplicableForComputerDeviceById(computerDevice.Id, nsName, token);
		}
			
		public void ClearIsApplicableForComputerDeviceById(Guid computerDeviceId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);
			// Only the first linked rule from Get is considered for unlinking.
			InventoryRule childToBreakAssociationWith =GetIsApplicableForComputerDeviceById(computerDeviceId, nsName, token);
			if (childToBreakAssociationWith != null )
			{
				resourcemodelservice.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsApplicableForComputerDevice"),
					computerDeviceId,
					new Guid[] {childToBreakAssociationWith.Id}); 
			}
		}		
			
		public void SetIsApplicableForComputerDevice(ComputerDevice computerDevice, InventoryRule isApplicable, String nsName, ProxySecurityToken token)
		{	
			SetIsApplicableForComputerDeviceById(computerDevice.Id, isApplicable.Id, nsName, token);
		}
		
		public void SetIsApplicableForComputerDeviceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);
			// Replaces the applicable rule: the old one is unlinked and then childId is linked.
			ClearIsApplicableForComputerDeviceById(parentId, nsName, token);
			resourcemodelservice.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForComputerDevice"),
				parentId, new Guid[] {childId});
		} // IsApplicable Association for ComputerDevice End		
		
		// Default Package Rule Association for ComputerDevice Begin
		public InventoryRule[] GetDefaultPackageRuleForComputerDevice(ComputerDevice computerDevice, String nsName, ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForComputerDeviceById(computerDevice.Id, nsName, token);
		}
			
		/// <summary>
		/// Unlike IsInstalled and IsApplicable, this association is returned as an array, so a
		/// device can hold several default package rules.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForComputerDeviceById(Guid computerDeviceId, String nsName, ProxySecurityToken token)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				computerDeviceId,
				"DefaultPackageRuleForComputerDevice",
				Type.GetType("ElroLia.ComputerDevice"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName,
				token);
		}		
			
		public void ClearDefaultPackageRuleForComputerDevice(ComputerDevice computerDevice, String nsName, ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForComputerDeviceById(computerDevice.Id, nsName, token);					
		}
			
		public void ClearDefaultPackageRuleForComputerDeviceById(Guid computerDeviceId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);
			// All current default package rules for the device are read so every one of them is
			// unlinked.
			InventoryRule[] childrenToBreakAssociationWith =GetDefaultPackageRuleForComputerDeviceById(computerDeviceId, nsName, token);
			if (childrenToBreakAssociationWith != null && childrenToBreakAssociationWith.Length > 0 )
			{
				resourcemodelservice.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerDevice"),
					computerDeviceId,
					ServiceHelper.BuildGuidsFromResources(childrenToBreakAssociationWith)); 
			}
		}		
			
		public void RemoveDefaultPackageRuleForComputerDevice(InventoryRule[] defaultPackageRule, ComputerDevice computerDevice, String nsName, ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForComputerDeviceById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), computerDevice.Id, nsName, token);
		}

		/// <summary>
		/// Breaks only the listed rule links; null or empty input is a no-op.
		/// </summary>
		public void RemoveDefaultPackageRuleForComputerDeviceById(Guid[] defaultPackageRuleIds, Guid computerDeviceId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);				
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 )
			{
				resourcemodelservice.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerDevice"),
					computerDeviceId,
					defaultPackageRuleIds); 
			}
		}			
		
		public void SetDefaultPackageRuleForComputerDevice(ComputerDevice computerDevice, InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token)
		{	
			SetDefaultPackageRuleForComputerDeviceById(computerDevice.Id, defaultPackageRule.Id, nsName, token);
		}
		
		public void SetDefaultPackageRuleForComputerDeviceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);
			// Clears every linked rule first, leaving childId as the device's only default package
			// rule.
			ClearDefaultPackageRuleForComputerDeviceById(parentId, nsName, token);
			resourcemodelservice.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerDevice"),
				parentId, new Guid[] {childId});
		} // Default Package Rule Association for ComputerDevice End		
			
		/// <summary>
		/// Fetches families by id with the chosen data classes, resolving the type by the name
		/// "ElroLia.ComputerFamily".
		/// </summary>
		public ComputerFamily[] GetComputerFamilyByIds(Guid[] ids, ComputerFamilyDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token)
		{
			return (ComputerFamily[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.ComputerFamily"), nsName, token);				
		}		
		
		
		/// <summary>
		/// Returns every ComputerFamily resource, loading the data classes listed in fetchDataWith.
		/// </summary>
		public ComputerFamily[] GetAllComputerFamilies(ComputerFamilyDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token)
		{
			return ((ComputerFamily[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.ComputerFamily"), fetchDataWith, nsName, token));

		}
		
		/// <summary>
		/// Follows the same create-then-update flow as SaveComputerDevice, mutating a new family to
		/// carry its server-assigned id and metadata.
		/// </summary>
		public global::System.Guid SaveComputerFamily(ComputerFamily computerFamily, String nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			Boolean isCreate = false;
			
			// Guid.Empty marks a family not yet stored, which triggers the create step.
			if (computerFamily.Id.Equals(global::System.Guid.Empty))
			{
				isCreate = true;
				ComputerFamily tempResource = (ComputerFamily)ServiceHelper.CreateResource(computerFamily.Name, 
					computerFamily.Description, computerFamily.ParentFolderGUID, Type.GetType("ElroLia.ComputerFamily"), nsName, token);
				// The new id is stored on the caller's object before ResourceData is built from
				// it.
				computerFamily.SetProtectedInfo("_id", tempResource.Id);
				computerFamily.OwnerNSGUID = tempResource.OwnerNSGUID;
				computerFamily.CreateDate = tempResource.CreateDate;
				computerFamily.CreatedBy = tempResource.CreatedBy;
			}

			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(computerFamily);
			ArrayList classDataList = new ArrayList();
			ArrayList auditClassRows = new ArrayList();
			
			// Audit rows are sent only for a new family or when Audit is marked dirty; a clean
			// existing family sends no data classes.
			if(computerFamily.Audit != null && !(isCreate == false && !computerFamily.IsDirty("Audit")))
			{
				foreach(Audit myChild in computerFamily.Audit)
				{
					if(myChild != null) auditClassRows.Add(myChild.MyDataRow);
				}
			
				DataClassData auditData = new DataClassData();
				auditData.DataClassName = "Audit";
				auditData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				auditData.DataRows = (DataClassRowData[])auditClassRows.ToArray(typeof(DataClassRowData));
				classDataList.Add(auditData);
			}
			resourceData.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));

			service.SaveResource(resourceData);
			// Dirty flags are reset only after a successful SaveResource.
			computerFamily.ClearDirtyAttributes();
			
			return resourceData.ResourceGUID;
		}				

		public void DeleteComputerFamily(ComputerFamily computerFamily, String nsName, ProxySecurityToken token)
		{
			DeleteComputerFamilyById(computerFamily.Id, nsName, token);
		}

		/// <summary>
		/// Deletes the family by id without unlinking its computer models first.
		/// </summary>
		public void DeleteComputerFamilyById(Guid computerFamilyId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			service.DeleteResource(computerFamilyId);
		}		
		
		// ComputerModel Association for ComputerFamily Begin
		public ComputerModel[] GetComputerModelForComputerFamily(ComputerFamily computerFamily, String nsName, ProxySecurityToken token)
		{
			return GetComputerModelForComputerFamilyById(computerFamily.Id, nsName, token);
		}
			
		/// <summary>
		/// Returns the ComputerModel children linked to the family under
		/// "ComputerModelForComputerFamily".
		/// </summary>
		public ComputerModel[] GetComputerModelForComputerFamilyById(Guid computerFamilyId, String nsName, ProxySecurityToken token)
		{
			return (ComputerModel[])ServiceHelper.GetAssociatedResourcesForParent(
				computerFamilyId,
				"ComputerModelForComputerFamily",
				Type.GetType("ElroLia.ComputerFamily"),
				Type.GetType("ElroLia.ComputerModel"),
				nsName,
				token);
		}		
			
		public void ClearComputerModelForComputerFamily(ComputerFamily computerFamily, String nsName, ProxySecurityToken token)
		{
			ClearComputerModelForComputerFamilyById(computerFamily.Id, nsName, token);					
		}
			
		public void ClearComputerModelForComputerFamilyById(Guid computerFamilyId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);
			// Reads the current models so each linked one is broken in a single call.
			ComputerModel[] childrenToBreakAssociationWith =GetComputerModelForComputerFamilyById(computerFamilyId, nsName, token);
			if (childrenToBreakAssociationWith != null && childrenToBreakAssociationWith.Length > 0 )
			{
				resourcemodelservice.BreakAssociation(
					EnumHelper.GetGuidForEnum("ComputerModelForComputerFamily"),
					computerFamilyId,
					ServiceHelper.BuildGuidsFromResources(childrenToBreakAssociationWith)); 
			}
		}		
			
		public void RemoveComputerModelForComputerFamily(ComputerModel[] computerModel, ComputerFamily computerFamily, String nsName, ProxySecurityToken token)
		{
			RemoveComputerModelForComputerFamilyById(ServiceHelper.BuildGuidsFromResources(computerModel), computerFamily.Id, nsName, token);
		}

		/// <summary>
		/// Unlinks only the given model ids; null or empty input does nothing.
		/// </summary>
		public void RemoveComputerModelForComputerFamilyById(Guid[] computerModelIds, Guid computerFamilyId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);				
			if (computerModelIds != null && computerModelIds.Length > 0 )
			{
				resourcemodelservice.BreakAssociation(
					EnumHelper.GetGuidForEnum("ComputerModelForComputerFamily"),
					computerFamilyId,
					computerModelIds); 
			}
		}			
		
		public void SetComputerModelForComputerFamily(ComputerFamily computerFamily, ComputerModel computerModel, String nsName, ProxySecurityToken token)
		{	
			SetComputerModelForComputerFamilyById(computerFamily.Id, computerModel.Id, nsName, token);
		}
		
		/// <summary>
		/// Replaces all linked models with the single childId, clearing before forming.
		/// </summary>
		public void SetComputerModelForComputerFamilyById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourcemodelservice = ServiceHelper.GetService(nsName, token);
			ClearComputerModelForComputerFamilyById(parentId, nsName, token);
			resourcemodelservice.FormAssociation(EnumHelper.GetGuidForEnum("ComputerModelForComputerFamily"),
				parentId, new Guid[] {childId});
		} // ComputerModel Association for ComputerFamily End		
		
		// IsInstalled Association for ComputerFamily Begin
		public InventoryRule GetIsInstalledForComputerFamily(ComputerFamily computerFamily, String nsName, ProxySecurityToken token)
		{
			// Passes the family's Id to the by-id lookup, so a null family throws
			// NullReferenceException.
			return GetIsInstalledForComputerFamilyById(computerFamily.Id, nsName, token);
		}
	}
}
