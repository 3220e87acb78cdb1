using System;
using System.Collections;


using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Components.Default.Security;


namespace ElroLia
{
	
	public partial class ResourceService
	{
		
		#region Functions to a association from one VARegistryItemType in to multiple DefaultPackageRuleForVARegistryItemTypes.
		
		/// <summary>
		/// Use this to clear the saved list of default package rules for a Virtual Application Registry Item Types.
		/// </summary>
		/// <param name="vARegistryItemTypeId">The ID of the Virtual Application Registry Item Types object who list of saved default package rules will be cleared.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which to attempt to clear the list of default package rules for the Virtual Application Registry Item Types.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service in which to attempt to clear the list of default package rules for the Virtual Application Registry Item Types.</param>
		public void ClearDefaultPackageRuleForVARegistryItemTypeById(global::System.Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// The current links are read first because breaking an association needs each child's
			// ID; the ID list is built from the returned resources.
			InventoryRule[] itemsToRemove = GetDefaultPackageRuleForVARegistryItemTypeById(vARegistryItemTypeId, nsName, token);
			// An empty or null result skips the service call, so clearing a type with no rules
			// does nothing.
			if (itemsToRemove != null && itemsToRemove.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVARegistryItemType"), vARegistryItemTypeId, ServiceHelper.BuildGuidsFromResources(itemsToRemove));
			}
		}
		
		/// <summary>
		/// Use this to remove a saved list of default package rules from a Virtual Application Registry Item Types
		/// without clearing that list.
		/// </summary>
		/// <param name="defaultPackageRule">An array of DefaultPackageRuleForVARegistryItemTypes objects to be removed from the Virtual Application Registry Item Types without blanking the existing list.</param>
		/// <param name="vARegistryItemType">The Virtual Application Registry Item Types object who list of saved default package rules will be removed.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new list of default package rules for the Virtual Application Registry Item Types.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new list of default package rules for the Virtual Application Registry Item Types.</param>
		public void RemoveDefaultPackageRuleForVARegistryItemType(InventoryRule[] defaultPackageRule, VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token)
		{
			// The rule objects are turned into their IDs here and the ID-based method does the
			// unlinking.
			RemoveDefaultPackageRuleForVARegistryItemTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), vARegistryItemType.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to remove a saved list of default package rules from a Virtual Application Registry Item Types
		/// without clearing that list.
		/// </summary>
		/// <param name="defaultPackageRuleIds">An array of DefaultPackageRuleForVARegistryItemTypes object IDs to be removed from the Virtual Application Registry Item Types without blanking the existing list.</param>
		/// <param name="VARegistryItemTypeId">The Virtual Application Registry Item Types ID who list of saved default package rules will be removed.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new list of default package rules for the Virtual Application Registry Item Types.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new list of default package rules for the Virtual Application Registry Item Types.</param>
		public void RemoveDefaultPackageRuleForVARegistryItemTypeById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// A null or empty ID list makes no service call; IDs that are not linked are passed to
			// the service as given.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVARegistryItemType"), vARegistryItemTypeId, defaultPackageRuleIds);
			}
		}
		
		/// <summary>
		/// Use this to save a new list of default package rules for a Virtual Application Registry Item Types.
		/// </summary>
		/// <param name="vARegistryItemType">The Virtual Application Registry Item Types object who will have its list of default package rules saved to the Resource Model Service.</param>
		/// <param name="defaultPackageRule">The list of DefaultPackageRuleForVARegistryItemTypes objects to be saved for the Virtual Application Registry Item Types.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new list of default package rules for the Virtual Application Registry Item Types.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new list of default package rules for the Virtual Application Registry Item Types.</param>
		public void SetDefaultPackageRuleForVARegistryItemType(VARegistryItemType vARegistryItemType, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
		{
			// Only the rule's ID is used; the object itself is not saved by this call.
			SetDefaultPackageRuleForVARegistryItemTypeById(vARegistryItemType.Id, defaultPackageRule.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to save a new list of default package rules for a Virtual Application Registry Item Types.
		/// </summary>
		/// <param name="parentId">The Virtual Application Registry Item Types ID, who will have its list of default package rules saved to the Resource Model Service.</param>
		/// <param name="childId">The list of DefaultPackageRuleForVARegistryItemTypes object IDs, to be saved for the Virtual Application Registry Item Types.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new list of default package rules for the Virtual Application Registry Item Types.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new list of default package rules for the Virtual Application Registry Item Types.</param>
		public void SetDefaultPackageRuleForVARegistryItemTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token)
		{
			// The service is taken before the clear step, but that step gets its own service from
			// the same namespace and token.
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// Setting replaces rather than adds: every existing default package rule link is
			// broken before the new one is formed, so afterwards exactly one rule is linked.
			ClearDefaultPackageRuleForVARegistryItemTypeById(parentId, nsName, token);
			
			// The association is formed with a one-element array because the service takes a list
			// of child IDs even when only one is linked.
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVARegistryItemType"), parentId, new global::System.Guid[] {childId});
		}
		
		#endregion

		#region Functions to manipulate VirtualLicenseAgreement(s).
			
		/// <summary>
		/// Use this to get the list of VirtualLicenseAgreement objects from an array of IDs.
		/// </summary>
		/// <param name="ids">An array of VirtualLicenseAgreement IDs to be returned.</param>
		/// <param name="fetchDataWith">An array of VirtualLicenseAgreementDataClasses which are to be populated on the resulting VirtualLicenseAgreement objects.  Allowed values are: Audit, Comment, InternalReference, StandardContractInformation, ContractDetails, and AssociatedDocuments</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which the VirtualLicenseAgreement objects are to be returned.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service from which the VirtualLicenseAgreement objects are to be returned.</param>
		/// <returns>An array of VirtualLicenseAgreement objects</returns>
		public VirtualLicenseAgreement[] GetVirtualLicenseAgreementByIds(global::System.Guid[] ids, VirtualLicenseAgreementDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{		
			// The type is looked up by its full name, so it must stay
			// ElroLia.VirtualLicenseAgreement for the cast of the result to hold.
			return (VirtualLicenseAgreement[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.VirtualLicenseAgreement"), nsName, token);
		}
		
		/// <summary>
		/// Use this to get all VirtualLicenseAgreement objects in a Resource Model Service.
		/// </summary>
		/// <param name="fetchDataWith">An array of VirtualLicenseAgreementDataClasses which are to be populated on the resulting VirtualLicenseAgreement objects.  Allowed values are: Audit, Comment, InternalReference, StandardContractInformation, ContractDetails, and AssociatedDocuments</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which the VirtualLicenseAgreement objects are to be returned.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service from which the VirtualLicenseAgreement objects are to be returned.</param>
		/// <returns>An array of VirtualLicenseAgreement objects</returns>
		public VirtualLicenseAgreement[] GetAllVirtualLicenseAgreements(VirtualLicenseAgreementDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// Only the data classes listed in fetchDataWith are filled on the returned agreements;
			// the rest are left unloaded.
			return (VirtualLicenseAgreement[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.VirtualLicenseAgreement"), fetchDataWith, nsName, token);
		}
		
		/// <summary>
		/// Use this to save a new VirtualLicenseAgreement object to the Resource Model Service.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement object to be saved.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new VirtualLicenseAgreement object.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new VirtualLicenseAgreement object.</param>
		/// <returns>The ID of the newly created VirtualLicenseAgreement object.</returns>
		public global::System.Guid SaveVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// When set, every non-null data class is written whatever its dirty state, because a
			// new resource has no stored data yet for an unchanged class to fall back on.
			bool creatingResource = false;

			// An empty ID is how this method tells a new agreement from an existing one, so a
			// caller that wants an update must pass an object whose ID was filled in by an earlier
			// save or load.
			if (virtualLicenseAgreement.Id.Equals(global::System.Guid.Empty))
			{
				// The ID is empty, meaning we're going to be creating a new resource.
				creatingResource = true;
				// The resource record is created first with only name, description and parent
				// folder, so the store assigns the ID, owner and creation fields that the data
				// rows saved below are written against.
				VirtualLicenseAgreement newResource = (VirtualLicenseAgreement) (ServiceHelper.CreateResource(virtualLicenseAgreement.Name, virtualLicenseAgreement.Description, virtualLicenseAgreement.ParentFolderGUID, Type.GetType("ElroLia.VirtualLicenseAgreement"), nsName, token));

				// Now fill out the rest of the UDOs attributes.
				virtualLicenseAgreement.SetProtectedInfo("_id", newResource.Id);
				// The owner, creation date and creator come back from the store and are copied
				// onto the caller's object, so after this call it matches what was created without
				// a reload.
				virtualLicenseAgreement.OwnerNSGUID = newResource.OwnerNSGUID;
				virtualLicenseAgreement.CreateDate = newResource.CreateDate;
				virtualLicenseAgreement.CreatedBy = newResource.CreatedBy;
				
			}

			// The resource data is built from the agreement after its ID has been set, so on a
			// create it refers to the new resource rather than to the empty ID.
			ResourceData resourceDataInfo = ServiceHelper.CreateResourceDataFromResource(virtualLicenseAgreement);
			// Only the data classes added to this list are sent; a class left out keeps its stored
			// rows instead of being wiped.
			ArrayList dataClasses = new ArrayList();
			// One row list serves both multi-row data classes; it is cleared before each one fills
			// it, and the copy taken by ToArray keeps each class's rows apart.
			ArrayList dataRows = new ArrayList();

			// On an update a data class is sent only if it was marked dirty, so an edit made
			// without that mark is not saved. A null data class is never sent, even when dirty, so
			// setting one to null does not clear it in the store.
			if (virtualLicenseAgreement.Comment != null && (creatingResource || virtualLicenseAgreement.IsDirty("Comment")))
			{
				Comment dataClass = (Comment) (virtualLicenseAgreement.Comment);
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Comment";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				dataClassData.DataRows = new DataClassRowData[]{dataClass.MyDataRow};
				dataClasses.Add(dataClassData);
			}

			// Audit holds many rows, unlike the single-row classes, so all of its non-null entries
			// are gathered into one data class entry.
			if (virtualLicenseAgreement.Audit != null && (creatingResource || virtualLicenseAgreement.IsDirty("Audit")))
			{
				Audit[] dataClassArray = (Audit[]) virtualLicenseAgreement.Audit;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				dataRows.Clear();
				foreach (Audit dataClass in dataClassArray)
				{
					// Null slots in the array are skipped rather than sent as empty rows; an array
					// of only nulls still sends an Audit entry with zero rows.
					if (dataClass != null)
						dataRows.Add(dataClass.MyDataRow);
				}
				// ToArray with the element type gives a typed DataClassRowData array, which the
				// data class entry needs; a plain object array would not cast.
				dataClassData.DataRows = (DataClassRowData[]) dataRows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(dataClassData);
			}


			if (virtualLicenseAgreement.InternalReference != null && (creatingResource || virtualLicenseAgreement.IsDirty("InternalReference")))
			{
				InternalReference dataClass = (InternalReference) (virtualLicenseAgreement.InternalReference);
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "InternalReference";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
				dataClassData.DataRows = new DataClassRowData[]{dataClass.MyDataRow};
				dataClasses.Add(dataClassData);
			}

			if (virtualLicenseAgreement.StandardContractInformation != null && (creatingResource || virtualLicenseAgreement.IsDirty("StandardContractInformation")))
			{
				StandardContractInformation dataClass = (StandardContractInformation) (virtualLicenseAgreement.StandardContractInformation);
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "StandardContractInformation";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
				dataClassData.DataRows = new DataClassRowData[]{dataClass.MyDataRow};
				dataClasses.Add(dataClassData);
			}

			if (virtualLicenseAgreement.ContractDetails != null && (creatingResource || virtualLicenseAgreement.IsDirty("ContractDetails")))
			{
				ContractDetails dataClass = (ContractDetails) (virtualLicenseAgreement.ContractDetails);
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "ContractDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
				dataClassData.DataRows = new DataClassRowData[]{dataClass.MyDataRow};
				dataClasses.Add(dataClassData);
			}

			// AssociatedDocuments is the second multi-row class and follows the same
			// gather-and-skip-nulls steps as Audit.
			if (virtualLicenseAgreement.AssociatedDocuments != null && (creatingResource || virtualLicenseAgreement.IsDirty("AssociatedDocuments")))
			{
				AssociatedDocuments[] dataClassArray = (AssociatedDocuments[]) virtualLicenseAgreement.AssociatedDocuments;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "AssociatedDocuments";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				dataRows.Clear();
				foreach (AssociatedDocuments dataClass in dataClassArray)
				{
					// As with Audit, null entries are dropped, so the number of rows stored can be
					// lower than the array length.
					if (dataClass != null)
						dataRows.Add(dataClass.MyDataRow);
				}
				dataClassData.DataRows = (DataClassRowData[]) dataRows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(dataClassData);
			}

			// If nothing qualified, this is an empty array and the save writes the resource record
			// alone.
			resourceDataInfo.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));

			// The dirty marks are cleared only after the save returns, so if the save throws they
			// stay set and a retry sends the same data classes again.
			service.SaveResource(resourceDataInfo);
			virtualLicenseAgreement.ClearDirtyAttributes();
			// The returned ID is read from the resource data, which for a create holds the ID the
			// store just assigned.
			return ((ResourceDataInfo) resourceDataInfo).ResourceGUID;
		}
		
		/// <summary>
		/// Use this to delete a VirtualLicenseAgreement from its Resource Model Service.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement object to be deleted.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which to delete the VirtualLicenseAgreement object.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service from which to delete the VirtualLicenseAgreement object.</param>
		public void DeleteVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			// The agreement object only supplies its ID; an unsaved one with an empty ID is passed
			// on as it is.
			DeleteVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to delete a VirtualLicenseAgreement from its Resource Model Service.
		/// </summary>
		/// <param name="virtualLicenseAgreementId">The VirtualLicenseAgreement ID to be deleted.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which to delete the VirtualLicenseAgreement object.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service from which to delete the VirtualLicenseAgreement object.</param>
		public void DeleteVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Only the agreement resource is deleted here; its associations are not broken first
			// by this method.
			service.DeleteResource(virtualLicenseAgreementId);
		}
		#endregion
		
		#region Functions to manipulate associations from one VirtualLicenseAgreement to multiple SoftwareLicenses
		/// <summary>
		/// Use this to get the SoftwareLicenses objects from their associations with a VirtualLicenseAgreement object.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement object for which the SoftwareLicenses objects are to be returned.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which the SoftwareLicenses objects are to be returned.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service from which the SoftwareLicenses objects are to be returned.</param>
		/// <returns>An array of SoftwareLicenses objects</returns>
		public SoftwareLicense[] GetSoftwareLicensesForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			return GetSoftwareLicensesForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token);
		}

		/// <summary>
		/// Use this to get the SoftwareLicenses objects from their associations with a VirtualLicenseAgreement.
		/// </summary>
		/// <param name="virtualLicenseAgreementId">The VirtualLicenseAgreement ID for which the SoftwareLicenses objects are to be returned.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which the SoftwareLicenses objects are to be returned.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service from which the SoftwareLicenses objects are to be returned.</param>
		/// <returns>An array of SoftwareLicenses objects</returns>
		public SoftwareLicense[] GetSoftwareLicensesForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			// The association name string must match the one used by the break and form calls, or
			// reads and writes act on different links.
			return (SoftwareLicense[]) ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "SoftwareLicensesForVirtualLicenseAgreement", Type.GetType("ElroLia.VirtualLicenseAgreement"), Type.GetType("ElroLia.SoftwareLicense"), nsName, token);
		}
		
		/// <summary>
		/// Use this to clear the saved list of software licenses for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The Virtual License Agreement object who list of saved software licenses will be cleared.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which to attempt to clear the list of software licenses for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service in which to attempt to clear the list of software licenses for the Virtual License Agreement.</param>
		public void ClearSoftwareLicensesForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			ClearSoftwareLicensesForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to clear the saved list of software licenses for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreementId">The ID of the Virtual License Agreement object who list of saved software licenses will be cleared.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which to attempt to clear the list of software licenses for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service in which to attempt to clear the list of software licenses for the Virtual License Agreement.</param>
		public void ClearSoftwareLicensesForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// All linked licenses are read so every one can be unlinked in a single break call.
			SoftwareLicense[] itemsToRemove = GetSoftwareLicensesForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token);
			// With nothing linked no break call is made, so clearing twice is harmless.
			if (itemsToRemove != null && itemsToRemove.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareLicensesForVirtualLicenseAgreement"), virtualLicenseAgreementId, ServiceHelper.BuildGuidsFromResources(itemsToRemove));
			}
		}
		
		/// <summary>
		/// Use this to remove a saved list of software licenses from a Virtual License Agreement
		/// without clearing that list.
		/// </summary>
		/// <param name="softwareLicenses">An array of SoftwareLicenses objects to be removed from the Virtual License Agreement without blanking the existing list.</param>
		/// <param name="virtualLicenseAgreement">The Virtual License Agreement object who list of saved software licenses will be removed.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new list of software licenses for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new list of software licenses for the Virtual License Agreement.</param>
		public void RemoveSoftwareLicensesForVirtualLicenseAgreement(SoftwareLicense[] softwareLicenses, VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			// The license objects are turned into IDs here so the ID-based overload does the
			// unlinking.
			RemoveSoftwareLicensesForVirtualLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(softwareLicenses), virtualLicenseAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to remove a saved list of software licenses from a Virtual License Agreement
		/// without clearing that list.
		/// </summary>
		/// <param name="softwareLicensesIds">An array of SoftwareLicenses object IDs to be removed from the Virtual License Agreement without blanking the existing list.</param>
		/// <param name="VirtualLicenseAgreementId">The Virtual License Agreement ID who list of saved software licenses will be removed.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new list of software licenses for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new list of software licenses for the Virtual License Agreement.</param>
		public void RemoveSoftwareLicensesForVirtualLicenseAgreementById(global::System.Guid[] softwareLicensesIds, global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Only the listed licenses are unlinked; others linked to the agreement stay, and an
			// empty or null list makes no call.
			if (softwareLicensesIds != null && softwareLicensesIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareLicensesForVirtualLicenseAgreement"), virtualLicenseAgreementId, softwareLicensesIds);
			}
		}
		
		/// <summary>
		/// Use this to save a new list of software licenses for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The Virtual License Agreement object who will have its list of software licenses saved to the Resource Model Service.</param>
		/// <param name="softwareLicenses">The list of SoftwareLicenses objects to be saved for the Virtual License Agreement.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new list of software licenses for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new list of software licenses for the Virtual License Agreement.</param>
		public void SetSoftwareLicensesForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, SoftwareLicense softwareLicenses, string nsName, ProxySecurityToken token)
		{
			// Only the license's ID is used; neither object is saved by this call.
			SetSoftwareLicensesForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, softwareLicenses.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to save a new list of software licenses for a Virtual License Agreement.
		/// </summary>
		/// <param name="parentId">The Virtual License Agreement ID, who will have its list of software licenses saved to the Resource Model Service.</param>
		/// <param name="childId">The list of SoftwareLicenses object IDs, to be saved for the Virtual License Agreement.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new list of software licenses for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new list of software licenses for the Virtual License Agreement.</param>
		public void SetSoftwareLicensesForVirtualLicenseAgreementById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// Clearing first means the license passed in becomes the only linked software license;
			// earlier links are removed, not kept.
			ClearSoftwareLicensesForVirtualLicenseAgreementById(parentId, nsName, token);
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareLicensesForVirtualLicenseAgreement"), parentId, new global::System.Guid[] {childId});
		}
		#endregion
		
		#region Functions to manipulate associations from one VirtualLicenseAgreement to a single Location
		/// <summary>
		/// Use this to get the Location object from its association with a VirtualLicenseAgreement object.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement object for which the Location object is to be returned.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which the Location object is to be returned.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service from which the Location object is to be returned.</param>
		/// <returns>A Location object.</returns>
		public Location GetLocationForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			return GetLocationForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to get the Location object from its association with a VirtualLicenseAgreement.
		/// </summary>
		/// <param name="virtualLicenseAgreementId">The VirtualLicenseAgreement ID for which the Location object is to be returned.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which the Location object is to be returned.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service from which the Location object is to be returned.</param>
		/// <returns>A Location object.</returns>
		public Location GetLocationForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			// The association can hold several children in the store, but only the first one
			// returned is given back.
			Location[] resourceArray = (Location[])ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "LocationForVirtualLicenseAgreement", Type.GetType("ElroLia.VirtualLicenseAgreement"), Type.GetType("ElroLia.Location"), nsName, token);
			// An agreement with no linked location gives null, not an exception, so callers must
			// check for null.
			if (resourceArray.Length > 0)
			{
				return resourceArray[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Use this to clear the saved location for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The Virtual License Agreement object whose saved location will be cleared.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which to attempt to clear the location for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service in which to attempt to clear the location for the Virtual License Agreement.</param>
		public void ClearLocationForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			ClearLocationForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to clear the saved location for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreementId">The ID of the Virtual License Agreement object whose saved location will be cleared.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which to attempt to clear the location for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service in which to attempt to clear the location for the Virtual License Agreement.</param>
		public void ClearLocationForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// The current location is read first because breaking an association needs the child's
			// ID, and with no location linked nothing is sent to the service.
			Location itemToRemove = GetLocationForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token);
			if (itemToRemove != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForVirtualLicenseAgreement"), virtualLicenseAgreementId, new Guid[] {itemToRemove.Id});
			}
		}

		/// <summary>
		/// Use this to save a new location for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The Virtual License Agreement object who will have its location saved to the Resource Model Service.</param>
		/// <param name="location">The Location object to be saved for the Virtual License Agreement.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new location for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new location for the Virtual License Agreement.</param>
		public void SetLocationForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, Location location, string nsName, ProxySecurityToken token)
		{
			// Only the IDs are used, so both objects must already exist in the store.
			SetLocationForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, location.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to save a new location for a Virtual License Agreement.
		/// </summary>
		/// <param name="parentId">The Virtual License Agreement ID, who will have its location saved to the Resource Model Service.</param>
		/// <param name="childId">The Location object ID, to be saved for the Virtual License Agreement.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new location for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new location for the Virtual License Agreement.</param>
		public void SetLocationForVirtualLicenseAgreementById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// Location is a single association, so any existing location is unlinked before the
			// new one is formed, keeping at most one link.
			ClearLocationForVirtualLicenseAgreementById(parentId, nsName, token);
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForVirtualLicenseAgreement"), parentId, new global::System.Guid[] {childId});
		}
		#endregion
		
		#region Functions to manipulate associations from one VirtualLicenseAgreement to a single User
		/// <summary>
		/// Use this to get the User object from its association with a VirtualLicenseAgreement object.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement object for which the User object is to be returned.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which the User object is to be returned.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service from which the User object is to be returned.</param>
		/// <returns>A User object.</returns>
		public User GetAssignedUserForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			return GetAssignedUserForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to get the User object from its association with a VirtualLicenseAgreement.
		/// </summary>
		/// <param name="virtualLicenseAgreementId">The VirtualLicenseAgreement ID for which the User object is to be returned.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which the User object is to be returned.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service from which the User object is to be returned.</param>
		/// <returns>A User object.</returns>
		public User GetAssignedUserForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			// Only the first linked user is returned; null means no user is assigned.
			User[] resourceArray = (User[])ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "AssignedUserForVirtualLicenseAgreement", Type.GetType("ElroLia.VirtualLicenseAgreement"), Type.GetType("ElroLia.User"), nsName, token);
			if (resourceArray.Length > 0)
			{
				return resourceArray[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Use this to clear the saved assigned user for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The Virtual License Agreement object whose saved assigned user will be cleared.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which to attempt to clear the assigned user for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service in which to attempt to clear the assigned user for the Virtual License Agreement.</param>
		public void ClearAssignedUserForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			ClearAssignedUserForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to clear the saved assigned user for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreementId">The ID of the Virtual License Agreement object whose saved assigned user will be cleared.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which to attempt to clear the assigned user for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service in which to attempt to clear the assigned user for the Virtual License Agreement.</param>
		public void ClearAssignedUserForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// The current user is looked up to get its ID; if none is linked the service is not
			// called.
			User itemToRemove = GetAssignedUserForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token);
			if (itemToRemove != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForVirtualLicenseAgreement"), virtualLicenseAgreementId, new Guid[] {itemToRemove.Id});
			}
		}

		/// <summary>
		/// Use this to save a new assigned user for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The Virtual License Agreement object who will have its assigned user saved to the Resource Model Service.</param>
		/// <param name="assignedUser">The User object to be saved for the Virtual License Agreement.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new assigned user for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new assigned user for the Virtual License Agreement.</param>
		public void SetAssignedUserForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, User assignedUser, string nsName, ProxySecurityToken token)
		{
			// Only the IDs are used, so the agreement and user must already exist in the store.
			SetAssignedUserForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, assignedUser.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to save a new assigned user for a Virtual License Agreement.
		/// </summary>
		/// <param name="parentId">The Virtual License Agreement ID, who will have its assigned user saved to the Resource Model Service.</param>
		/// <param name="childId">The User object ID, to be saved for the Virtual License Agreement.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new assigned user for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new assigned user for the Virtual License Agreement.</param>
		public void SetAssignedUserForVirtualLicenseAgreementById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// The current assigned user is unlinked before the new one is linked, so the agreement
			// never ends up with two assigned users.
			ClearAssignedUserForVirtualLicenseAgreementById(parentId, nsName, token);
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForVirtualLicenseAgreement"), parentId, new global::System.Guid[] {childId});
		}
		#endregion
		
		#region Functions to manipulate associations from one VirtualLicenseAgreement to a single Is Installed Rule
		/// <summary>
		/// Use this to get the Is Installed Rule object from its association with a VirtualLicenseAgreement object.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement object for which the Is Installed Rule object is to be returned.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which the Is Installed Rule object is to be returned.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service from which the Is Installed Rule object is to be returned.</param>
		/// <returns>A Is Installed Rule object.</returns>
		public InventoryRule GetIsInstalledForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			return GetIsInstalledForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to get the Is Installed Rule object from its association with a VirtualLicenseAgreement.
		/// </summary>
		/// <param name="virtualLicenseAgreementId">The VirtualLicenseAgreement ID for which the Is Installed Rule object is to be returned.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which the Is Installed Rule object is to be returned.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service from which the Is Installed Rule object is to be returned.</param>
		/// <returns>A Is Installed Rule object.</returns>
		public InventoryRule GetIsInstalledForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			// Only the first linked Is Installed rule is returned; null means none is linked.
			InventoryRule[] resourceArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "IsInstalledForVirtualLicenseAgreement", Type.GetType("ElroLia.VirtualLicenseAgreement"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			if (resourceArray.Length > 0)
			{
				return resourceArray[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Use this to clear the saved Is Installed Rule for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The Virtual License Agreement object whose saved Is Installed Rule will be cleared.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which to attempt to clear the Is Installed Rule for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service in which to attempt to clear the Is Installed Rule for the Virtual License Agreement.</param>
		public void ClearIsInstalledForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			ClearIsInstalledForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to clear the saved Is Installed Rule for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreementId">The ID of the Virtual License Agreement object whose saved Is Installed Rule will be cleared.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which to attempt to clear the Is Installed Rule for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service in which to attempt to clear the Is Installed Rule for the Virtual License Agreement.</param>
		public void ClearIsInstalledForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// The linked rule is read first for its ID; with none linked no break call is made.
			InventoryRule itemToRemove = GetIsInstalledForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token);
			if (itemToRemove != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVirtualLicenseAgreement"), virtualLicenseAgreementId, new Guid[] {itemToRemove.Id});
			}
		}

		/// <summary>
		/// Use this to save a new Is Installed Rule for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The Virtual License Agreement object who will have its Is Installed Rule saved to the Resource Model Service.</param>
		/// <param name="isInstalled">The Is Installed Rule object to be saved for the Virtual License Agreement.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new Is Installed Rule for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new Is Installed Rule for the Virtual License Agreement.</param>
		public void SetIsInstalledForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
		{
			// Only the IDs are used, so both resources must already be saved.
			SetIsInstalledForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, isInstalled.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to save a new Is Installed Rule for a Virtual License Agreement.
		/// </summary>
		/// <param name="parentId">The Virtual License Agreement ID, who will have its Is Installed Rule saved to the Resource Model Service.</param>
		/// <param name="childId">The Is Installed Rule object ID, to be saved for the Virtual License Agreement.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new Is Installed Rule for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new Is Installed Rule for the Virtual License Agreement.</param>
		public void SetIsInstalledForVirtualLicenseAgreementById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// The old Is Installed rule is unlinked before the new link is formed, so at most one
			// Is Installed rule stays linked.
			ClearIsInstalledForVirtualLicenseAgreementById(parentId, nsName, token);
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVirtualLicenseAgreement"), parentId, new global::System.Guid[] {childId});
		}
		#endregion
		
		#region Functions to manipulate associations from one VirtualLicenseAgreement to a single Is Applicable Rule
		/// <summary>
		/// Use this to get the Is Applicable Rule object from its association with a VirtualLicenseAgreement object.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement object for which the Is Applicable Rule object is to be returned.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which the Is Applicable Rule object is to be returned.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service from which the Is Applicable Rule object is to be returned.</param>
		/// <returns>A Is Applicable Rule object.</returns>
		public InventoryRule GetIsApplicableForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			return GetIsApplicableForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to get the Is Applicable Rule object from its association with a VirtualLicenseAgreement.
		/// </summary>
		/// <param name="virtualLicenseAgreementId">The VirtualLicenseAgreement ID for which the Is Applicable Rule object is to be returned.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which the Is Applicable Rule object is to be returned.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service from which the Is Applicable Rule object is to be returned.</param>
		/// <returns>A Is Applicable Rule object.</returns>
		public InventoryRule GetIsApplicableForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			// Only the first linked Is Applicable rule is returned; null means none is linked.
			InventoryRule[] resourceArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "IsApplicableForVirtualLicenseAgreement", Type.GetType("ElroLia.VirtualLicenseAgreement"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			if (resourceArray.Length > 0)
			{
				return resourceArray[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Use this to clear the saved Is Applicable Rule for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The Virtual License Agreement object whose saved Is Applicable Rule will be cleared.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which to attempt to clear the Is Applicable Rule for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service in which to attempt to clear the Is Applicable Rule for the Virtual License Agreement.</param>
		public void ClearIsApplicableForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			ClearIsApplicableForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to clear the saved Is Applicable Rule for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreementId">The ID of the Virtual License Agreement object whose saved Is Applicable Rule will be cleared.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which to attempt to clear the Is Applicable Rule for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service in which to attempt to clear the Is Applicable Rule for the Virtual License Agreement.</param>
		public void ClearIsApplicableForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// The linked rule is read first for its ID; with none linked no break call is made.
			InventoryRule itemToRemove = GetIsApplicableForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token);
			if (itemToRemove != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVirtualLicenseAgreement"), virtualLicenseAgreementId, new Guid[] {itemToRemove.Id});
			}
		}

		/// <summary>
		/// Use this to save a new Is Applicable Rule for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The Virtual License Agreement object who will have its Is Applicable Rule saved to the Resource Model Service.</param>
		/// <param name="isApplicable">The Is Applicable Rule object to be saved for the Virtual License Agreement.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new Is Applicable Rule for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new Is Applicable Rule for the Virtual License Agreement.</param>
		public void SetIsApplicableForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
		{
			// Only the IDs are used, so both resources must already be saved.
			SetIsApplicableForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, isApplicable.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to save a new Is Applicable Rule for a Virtual License Agreement.
		/// </summary>
		/// <param name="parentId">The Virtual License Agreement ID, who will have its Is Applicable Rule saved to the Resource Model Service.</param>
		/// <param name="childId">The Is Applicable Rule object ID, to be saved for the Virtual License Agreement.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new Is Applicable Rule for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new Is Applicable Rule for the Virtual License Agreement.</param>
		public void SetIsApplicableForVirtualLicenseAgreementById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// The old Is Applicable rule is unlinked before the new link is formed, so the
			// single-rule read only ever sees the latest one.
			ClearIsApplicableForVirtualLicenseAgreementById(parentId, nsName, token);
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVirtualLicenseAgreement"), parentId, new global::System.Guid[] {childId});
		}
		#endregion
		
		#region Functions to a association from one VirtualLicenseAgreement in to multiple DefaultPackageRuleForVirtualLicenseAgreements.
		
		/// <summary>
		/// Use this to get the DefaultPackageRuleForVirtualLicenseAgreements objects from their associations with a VirtualLicenseAgreement object.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement object for which the DefaultPackageRuleForVirtualLicenseAgreements objects are to be returned.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which the DefaultPackageRuleForVirtualLicenseAgreements objects are to be returned.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service from which the DefaultPackageRuleForVirtualLicenseAgreements objects are to be returned.</param>
		/// <returns>An array of DefaultPackageRuleForVirtualLicenseAgreements objects</returns>
		public InventoryRule[] GetDefaultPackageRuleForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token);
		}

		/// <summary>
		/// Use this to get the DefaultPackageRuleForVirtualLicenseAgreements objects from their associations with a VirtualLicenseAgreement.
		/// </summary>
		/// <param name="virtualLicenseAgreementId">The VirtualLicenseAgreement ID for which the DefaultPackageRuleForVirtualLicenseAgreements objects are to be returned.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which the DefaultPackageRuleForVirtualLicenseAgreements objects are to be returned.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service from which the DefaultPackageRuleForVirtualLicenseAgreements objects are to be returned.</param>
		/// <returns>An array of DefaultPackageRuleForVirtualLicenseAgreements objects</returns>
		public InventoryRule[] GetDefaultPackageRuleForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			// The name given here must match the one used to clear and remove these links.
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "DefaultPackageRuleForVirtualLicenseAgreement", Type.GetType("ElroLia.VirtualLicenseAgreement"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
		}
		
		/// <summary>
		/// Use this to clear the saved list of default package rules for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreement">The Virtual License Agreement object who list of saved default package rules will be cleared.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which to attempt to clear the list of default package rules for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service in which to attempt to clear the list of default package rules for the Virtual License Agreement.</param>
		public void ClearDefaultPackageRuleForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to clear the saved list of default package rules for a Virtual License Agreement.
		/// </summary>
		/// <param name="virtualLicenseAgreementId">The ID of the Virtual License Agreement object who list of saved default package rules will be cleared.</param>
		/// <param name="nsName">The namespace of the Resource Model Service from which to attempt to clear the list of default package rules for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service in which to attempt to clear the list of default package rules for the Virtual License Agreement.</param>
		public void ClearDefaultPackageRuleForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			
			// All linked default package rules are read so they can be unlinked in one call.
			InventoryRule[] itemsToRemove = GetDefaultPackageRuleForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token);
			// Null or empty results skip the break call, so clearing an agreement with no rules
			// makes no request.
			if (itemsToRemove != null && itemsToRemove.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVirtualLicenseAgreement"), virtualLicenseAgreementId, ServiceHelper.BuildGuidsFromResources(itemsToRemove));
			}
		}
		
		/// <summary>
		/// Use this to remove a saved list of default package rules from a Virtual License Agreement
		/// without clearing that list.
		/// </summary>
		/// <param name="defaultPackageRule">An array of DefaultPackageRuleForVirtualLicenseAgreements objects to be removed from the Virtual License Agreement without blanking the existing list.</param>
		/// <param name="virtualLicenseAgreement">The Virtual License Agreement object who list of saved default package rules will be removed.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new list of default package rules for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new list of default package rules for the Virtual License Agreement.</param>
		public void RemoveDefaultPackageRuleForVirtualLicenseAgreement(InventoryRule[] defaultPackageRule, VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token)
		{
			// The rule objects are turned into IDs here so the ID-based overload does the
			// unlinking.
			RemoveDefaultPackageRuleForVirtualLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), virtualLicenseAgreement.Id, nsName, token);
		}
		
		/// <summary>
		/// Use this to remove a saved list of default package rules from a Virtual License Agreement
		/// without clearing that list.
		/// </summary>
		/// <param name="defaultPackageRuleIds">An array of DefaultPackageRuleForVirtualLicenseAgreements object IDs to be removed from the Virtual License Agreement without blanking the existing list.</param>
		/// <param name="VirtualLicenseAgreementId">The Virtual License Agreement ID who list of saved default package rules will be removed.</param>
		/// <param name="nsName">The namespace of the Resource Model Service to which to save the new list of default package rules for the Virtual License Agreement.</param>
		/// <param name="token">The proxy security token granting access to the Resource Model Service to which to save the new list of default package rules for the Virtual License Agreement.</param>
		public void RemoveDefaultPackageRuleForVirtualLicenseAgreementById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Only the listed rule IDs are unlinked; a null or empty list makes no service call.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVirtualLicenseAgreement"), virtualLicenseAgreementId, defaultPackageRuleIds);
			}
		}
		#endregion
	}
}
