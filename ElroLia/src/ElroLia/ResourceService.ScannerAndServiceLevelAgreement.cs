/*
 * Reads and rewrites the links between a scanner or service level agreement and the resources tied
 * to it, and creates, saves and deletes service level agreements. Each object overload only takes
 * the Id and hands off to its ById twin, so the ById methods hold the logic. A Get asks
 * ServiceHelper for the children under an association name; single-valued Gets return the first
 * child or null, and list Gets return the whole array. A Clear reads the current children through
 * the matching Get and breaks those links; a Set calls the Clear first and then forms one new
 * link, so the parent ends up with exactly the child passed in. SaveServiceLevelAgreement creates
 * the resource when it has no Id yet, then sends only the data classes that are new or dirty.
 */
using System;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{	
	public partial class ResourceService 
	{						
		/// <summary>
		/// Returns every cost center linked to the scanner under "CostCenterForScanner"; the two
		/// Type.GetType names tell the helper the parent and child resource types and must match
		/// the real class names, or the lookup gets a null type.
		/// </summary>
		public CostCenter[] GetCostCenterForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)			
		{															
			// The helper's result is cast straight to CostCenter[], so its runtime element type
			// must be CostCenter or the cast throws InvalidCastException.
			return ( CostCenter[])	
			ServiceHelper.GetAssociatedResourcesForParent(scannerId, "CostCenterForScanner", Type.GetType("ElroLia.Scanner"), Type.GetType("ElroLia.CostCenter"), nsName, token);			
		}		
		
		public void ClearCostCenterForScanner(Scanner scanner, string nsName, ProxySecurityToken token)			
		{																									
			ClearCostCenterForScannerById(scanner.Id, nsName, token);			
		}
		
		/// <summary>
		/// Removes every cost center link from the scanner by listing the current ones and passing
		/// all their ids to one BreakAssociation call.
		/// </summary>
		public void ClearCostCenterForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)			
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);			
			CostCenter[] associatedResources = GetCostCenterForScannerById(scannerId, nsName, token);			
			
			// With no linked cost centers (null or empty) nothing is sent, so clearing an already
			// empty scanner is a no-op.
			if (associatedResources != null && associatedResources.Length > 0)			
			{																				
				// The association type is passed as a GUID looked up by the same name the Get
				// used, so both must name the same association.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForScanner"), scannerId, 					
					
					ServiceHelper.BuildGuidsFromResources(associatedResources));			
			}																			
		}

		/// <summary>
		/// Converts the given cost centers to their ids and removes only those links; other cost
		/// centers stay linked.
		/// </summary>
		public void RemoveCostCenterForScanner(CostCenter[] costCenter, Scanner scanner, string nsName, ProxySecurityToken token)			
		{																									
			RemoveCostCenterForScannerById(ServiceHelper.BuildGuidsFromResources(costCenter), scanner.Id, nsName, token);			
		}
		
		/// <summary>
		/// Unlike the Clear methods this does not read the current links first, so it only breaks
		/// links for the ids the caller supplies.
		/// </summary>
		public void RemoveCostCenterForScannerById(Guid[] costCenterIds, Guid scannerId, string nsName, ProxySecurityToken token)			
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);						
			
			// A null or empty id array sends no request.
			if (costCenterIds != null && costCenterIds.Length > 0)		
			{																					
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForScanner"), scannerId, 					
					
					costCenterIds);			
			}							
		}
				
				
		/// <summary>
		/// Replaces whatever cost centers the scanner has with this single one.
		/// </summary>
		public void SetCostCenterForScanner(Scanner scanner, CostCenter costCenter, string nsName, ProxySecurityToken token)			
		{																									
			SetCostCenterForScannerById(scanner.Id, costCenter.Id, nsName, token);			
		}		
		
		/// <summary>
		/// Example: a scanner linked to cost centers A and B, set to C, first has A and B broken by
		/// the clear, then gets C, leaving [C]; this Set never adds to an existing list.
		/// </summary>
		public void SetCostCenterForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)			
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);			
			// The clear runs before the new link is formed; if FormAssociation then throws, the
			// old links are already gone and the scanner has none.
			ClearCostCenterForScannerById(parentId, nsName, token);			
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForScanner"), parentId, new Guid[]{childId});						
		}		
		
		public FixedAssetCatalogItem GetAssociatedCatalogItemForScanner(Scanner scanner, string nsName, ProxySecurityToken token)			
		{																									
			return GetAssociatedCatalogItemForScannerById(scanner.Id, nsName, token);			
		}		
		
		/// <summary>
		/// Treats the association as single-valued: a catalog item is returned only when at least
		/// one child comes back, and the first one is taken.
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)			
		{															
			FixedAssetCatalogItem[] children = ( FixedAssetCatalogItem[])	
				ServiceHelper.GetAssociatedResourcesForParent(scannerId, "AssociatedCatalogItemForScanner", Type.GetType("ElroLia.Scanner"), Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token);			
						
			// An empty result gives null, which the Clear method relies on to skip
			// BreakAssociation.
			if (children.Length > 0)			
			{																				
				return children[0];			
			}
			else 			
			{																				
				return null;			
			}									
		}		
		
		public void ClearAssociatedCatalogItemForScanner(Scanner scanner, string nsName, ProxySecurityToken token)			
		{																									
			ClearAssociatedCatalogItemForScannerById(scanner.Id, nsName, token);			
		}
		
		/// <summary>
		/// Breaks only the link to the child the Get returns, that is the first one; with no child
		/// it sends nothing.
		/// </summary>
		public void ClearAssociatedCatalogItemForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)			
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);												
			FixedAssetCatalogItem child = GetAssociatedCatalogItemForScannerById(scannerId, nsName, token);						
			
			if (child != null)			
			{																			

				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForScanner"), scannerId, 							
							
					new Guid[]{child.Id});			
			}						
		}		
		
		public void SetAssociatedCatalogItemForScanner(Scanner scanner, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token)			
		{																									
			SetAssociatedCatalogItemForScannerById(scanner.Id, associatedCatalogItem.Id, nsName, token);			
		}		
		
		/// <summary>
		/// Clears any existing catalog item link and then links the given one, so a repeated Set
		/// with the same id breaks and re-forms that same link.
		/// </summary>
		public void SetAssociatedCatalogItemForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)			
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);			
			// Clearing first keeps the association at one child, which is what the first-element
			// Get assumes.
			ClearAssociatedCatalogItemForScannerById(parentId, nsName, token);			
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForScanner"), parentId, new Guid[]{childId});						
		}		
		
		public FixedAssetStatusResourceType GetStatusForScanner(Scanner scanner, string nsName, ProxySecurityToken token)			
		{																									
			return GetStatusForScannerById(scanner.Id, nsName, token);			
		}		
		
		/// <summary>
		/// Returns the scanner's status through the same first-child-or-null rule as the catalog
		/// item lookup.
		/// </summary>
		public FixedAssetStatusResourceType GetStatusForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)			
		{															
			FixedAssetStatusResourceType[] children = ( FixedAssetStatusResourceType[])	
				ServiceHelper.GetAssociatedResourcesForParent(scannerId, "StatusForScanner", Type.GetType("ElroLia.Scanner"), Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token);			
						
			if (children.Length > 0)			
			{																				
				return children[0];			
			}
			else 			
			{																				
				return null;			
			}									
		}		
		
		public void ClearStatusForScanner(Scanner scanner, string nsName, ProxySecurityToken token)			
		{																									
			ClearStatusForScannerById(scanner.Id, nsName, token);			
		}
		
		/// <summary>
		/// Reads the current status and, if there is one, breaks that single link.
		/// </summary>
		public void ClearStatusForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)			
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);												
			FixedAssetStatusResourceType child = GetStatusForScannerById(scannerId, nsName, token);						
			
			if (child != null)			
			{																			

				service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForScanner"), scannerId, 							
							
					new Guid[]{child.Id});			
			}						
		}		
		
		public void SetStatusForScanner(Scanner scanner, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token)			
		{																									
			SetStatusForScannerById(scanner.Id, status.Id, nsName, token);			
		}		
		
		/// <summary>
		/// Example: a scanner with status S1 set to S2 has S1 unlinked by the clear, then S2
		/// linked, so GetStatusForScannerById returns S2.
		/// </summary>
		public void SetStatusForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)			
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);			
			ClearStatusForScannerById(parentId, nsName, token);			
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForScanner"), parentId, new Guid[]{childId});						
		}		
		
		public InventoryRule GetIsInstalledForScanner(Scanner scanner, string nsName, ProxySecurityToken token)			
		{																									
			return GetIsInstalledForScannerById(scanner.Id, nsName, token);			
		}		
		
		/// <summary>
		/// Uses the association name "IsInstalledForScanner"; IsApplicable uses a different name
		/// with the same InventoryRule child type, and only the name keeps the two rules apart.
		/// </summary>
		public InventoryRule GetIsInstalledForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)			
		{															
			InventoryRule[] children = ( InventoryRule[])	
				ServiceHelper.GetAssociatedResourcesForParent(scannerId, "IsInstalledForScanner", Type.GetType("ElroLia.Scanner"), Type.GetType("ElroLia.InventoryRule"), nsName, token);			
						
			if (children.Length > 0)			
			{																				
				return children[0];			
			}
			else 			
			{																				
				return null;			
			}									
		}		
		
		public void ClearIsInstalledForScanner(Scanner scanner, string nsName, ProxySecurityToken token)			
		{																									
			ClearIsInstalledForScannerById(scanner.Id, nsName, token);			
		}
		
		/// <summary>
		/// Reads the installed rule and breaks that one link when it exists.
		/// </summary>
		public void ClearIsInstalledForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)			
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);												
			InventoryRule child = GetIsInstalledForScannerById(scannerId, nsName, token);						
			
			if (child != null)			
			{																			

				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForScanner"), scannerId, 							
							
					new Guid[]{child.Id});			
			}						
		}		
		
		public void SetIsInstalledForScanner(Scanner scanner, InventoryRule isInstalled, string nsName, ProxySecurityToken token)			
		{																									
			SetIsInstalledForScannerById(scanner.Id, isInstalled.Id, nsName, token);			
		}		
		
		/// <summary>
		/// Clears the installed-rule link and then links the given rule, leaving the IsApplicable
		/// link untouched because it lives under its own association name.
		/// </summary>
		public void SetIsInstalledForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)			
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);			
			ClearIsInstalledForScannerById(parentId, nsName, token);			
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForScanner"), parentId, new Guid[]{childId});						
		}		
		
		public InventoryRule GetIsApplicableForScanner(Scanner scanner, string nsName, ProxySecurityToken token)			
		{																									
			return GetIsApplicableForScannerById(scanner.Id, nsName, token);			
		}		
		
		/// <summary>
		/// Same first-child-or-null lookup as the installed rule, but under
		/// "IsApplicableForScanner".
		/// </summary>
		public InventoryRule GetIsApplicableForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)			
		{															
			InventoryRule[] children = ( InventoryRule[])	
				ServiceHelper.GetAssociatedResourcesForParent(scannerId, "IsApplicableForScanner", Type.GetType("ElroLia.Scanner"), Type.GetType("ElroLia.InventoryRule"), nsName, token);			
						
			if (children.Length > 0)			
			{																				
				return children[0];			
			}
			else 			
			{																				
				return null;			
			}									
		}		
		
		public void ClearIsApplicableForScanner(Scanner scanner, string nsName, ProxySecurityToken token)			
		{																									
			ClearIsApplicableForScannerById(scanner.Id, nsName, token);			
		}
		
		/// <summary>
		/// Breaks the applicable-rule link only when the Get finds one.
		/// </summary>
		public void ClearIsApplicableForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)			
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);												
			InventoryRule child = GetIsApplicableForScannerById(scannerId, nsName, token);						
			
			if (child != null)			
			{																			

				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForScanner"), scannerId, 							
							
					new Guid[]{child.Id});			
			}						
		}		
		
		public void SetIsApplicableForScanner(Scanner scanner, InventoryRule isApplicable, string nsName, ProxySecurityToken token)			
		{																									
			SetIsApplicableForScannerById(scanner.Id, isApplicable.Id, nsName, token);			
		}		
		
		/// <summary>
		/// Replaces the applicable rule: clear first, then form the single new link.
		/// </summary>
		public void SetIsApplicableForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)			
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);			
			ClearIsApplicableForScannerById(parentId, nsName, token);			
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForScanner"), parentId, new Guid[]{childId});						
		}		
		
		public InventoryRule[] GetDefaultPackageRuleForScanner(Scanner scanner, string nsName, ProxySecurityToken token)			
		{																									
			return GetDefaultPackageRuleForScannerById(scanner.Id, nsName, token);			
		}		
		
		/// <summary>
		/// Unlike the other rule lookups this is multi-valued and returns the full array from the
		/// helper without picking one element.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)			
		{															
			return ( InventoryRule[])	
			ServiceHelper.GetAssociatedResourcesForParent(scannerId, "DefaultPackageRuleForScanner", Type.GetType("ElroLia.Scanner"), Type.GetType("ElroLia.InventoryRule"), nsName, token);			
		}		
		
		public void ClearDefaultPackageRuleForScanner(Scanner scanner, string nsName, ProxySecurityToken token)			
		{																									
			ClearDefaultPackageRuleForScannerById(scanner.Id, nsName, token);			
		}
		
		/// <summary>
		/// Lists all default package rules for the scanner and breaks every one of those links in a
		/// single call.
		/// </summary>
		public void ClearDefaultPackageRuleForScannerById(Guid scannerId, string nsName, ProxySecurityToken token)			
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);			
			InventoryRule[] associatedResources = GetDefaultPackageRuleForScannerById(scannerId, nsName, token);			
			
			// Null or empty means nothing is linked, so no request is made.
			if (associatedResources != null && associatedResources.Length > 0)			
			{																				
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForScanner"), scannerId, 					
					
					ServiceHelper.BuildGuidsFromResources(associatedResources));			
			}																			
		}

		/// <summary>
		/// Turns the given rules into ids and removes just those links.
		/// </summary>
		public void RemoveDefaultPackageRuleForScanner(InventoryRule[] defaultPackageRule, Scanner scanner, string nsName, ProxySecurityToken token)			
		{																									
			RemoveDefaultPackageRuleForScannerById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), scanner.Id, nsName, token);			
		}
		
		/// <summary>
		/// Breaks only the supplied ids and skips the call when the array is null or empty.
		/// </summary>
		public void RemoveDefaultPackageRuleForScannerById(Guid[] defaultPackageRuleIds, Guid scannerId, string nsName, ProxySecurityToken token)			
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);						
			
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)		
			{																					
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForScanner"), scannerId, 					
					
					defaultPackageRuleIds);			
			}							
		}
				
				
		public void SetDefaultPackageRuleForScanner(Scanner scanner, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)			
		{																									
			SetDefaultPackageRuleForScannerById(scanner.Id, defaultPackageRule.Id, nsName, token);			
		}		
		
		/// <summary>
		/// Clears every default package rule and links just the given one, so the list is left with
		/// one entry.
		/// </summary>
		public void SetDefaultPackageRuleForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)			
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);			
			ClearDefaultPackageRuleForScannerById(parentId, nsName, token);			
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForScanner"), parentId, new Guid[]{childId});						
		}		
		
		/// <summary>
		/// Fetches service level agreements by id; fetchDataWith is passed through to the helper
		/// along with the type.
		/// </summary>
		public ServiceLevelAgreement[] GetServiceLevelAgreementByIds(Guid[] ids, ServiceLevelAgreementDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			return (ServiceLevelAgreement[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.ServiceLevelAgreement"), nsName, token);
		}
		
		/// <summary>
		/// Fetches every service level agreement, passing fetchDataWith through to the helper.
		/// </summary>
		public ServiceLevelAgreement[] GetAllServiceLevelAgreements(ServiceLevelAgreementDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			return (ServiceLevelAgreement[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.ServiceLevelAgreement"), fetchDataWith, nsName, token);
		}
		
		/// <summary>
		/// Creates the resource first when the agreement has no Id, then builds one ResourceData
		/// holding only the data classes that need writing, saves it and clears the dirty flags.
		/// </summary>
		public Guid SaveServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token)        
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
		
			bool isNew = false;			
			// Guid.Empty marks an agreement that has never been saved.
			if (serviceLevelAgreement.Id.Equals(global::System.Guid.Empty))            				
			{                				
				isNew = true;                				
				// The bare resource is created from name, description and parent folder only; the
				// data classes are written by the SaveResource call further down.
				ServiceLevelAgreement newResource = (ServiceLevelAgreement) ServiceHelper.CreateResource(serviceLevelAgreement.Name, serviceLevelAgreement.Description, serviceLevelAgreement.ParentFolderGUID, Type.GetType("ElroLia.ServiceLevelAgreement"), nsName, token);                				
				// The new Id is written into the protected "_id" field through SetProtectedInfo,
				// and owner and creation details are copied over, so the caller's object now
				// describes the stored resource.
				serviceLevelAgreement.SetProtectedInfo("_id", newResource.Id);                			    				
				serviceLevelAgreement.OwnerNSGUID = newResource.OwnerNSGUID;                				
				serviceLevelAgreement.CreateDate = newResource.CreateDate;                				
				serviceLevelAgreement.CreatedBy = newResource.CreatedBy;                				
			}						
			
			// prepare the data			            			
				
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(serviceLevelAgreement);            			
			
			// dataClasses collects one DataClassData for each class being saved; tempDataRows is
			// scratch space reused by the multi-row classes.
			global::System.Collections.ArrayList dataClasses = new global::System.Collections.ArrayList();			
			global::System.Collections.ArrayList tempDataRows = new global::System.Collections.ArrayList();			
			

			// A data class is sent only when it is non-null and either the resource is new or that
			// class is dirty; a null class is left out, not cleared.
			if (serviceLevelAgreement.Comment != null && (isNew || serviceLevelAgreement.IsDirty("Comment")))
			{
				Comment data = serviceLevelAgreement.Comment;
				DataClassData currentDataClass = new DataClassData();
                currentDataClass.DataClassName = "Comment";
				currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				// Single-row classes send exactly one row, the object's own MyDataRow.
				currentDataClass.DataRows = new DataClassRowData[]{data.MyDataRow};
                dataClasses.Add(currentDataClass);
			}
                                
			
			// Audit is multi-valued, so its rows are gathered into tempDataRows.
			if (serviceLevelAgreement.Audit != null && (isNew || serviceLevelAgreement.IsDirty("Audit")))                
			{
				Audit[] data = serviceLevelAgreement.Audit;
				DataClassData currentDataClass = new DataClassData();
                currentDataClass.DataClassName = "Audit";
				currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// The shared scratch list is emptied first so rows from an earlier multi-row class
				// are not carried over.
				tempDataRows.Clear();
				// Null entries in the array are skipped; for example an Audit array of [a, null,
				// b] sends two rows.
				foreach(Audit dataRow in data) {if(dataRow != null) tempDataRows.Add(dataRow.MyDataRow);}
				// ArrayList.ToArray creates a new typed array, so clearing tempDataRows for the
				// next class does not change these rows.
				currentDataClass.DataRows = (DataClassRowData[])tempDataRows.ToArray(typeof(DataClassRowData));								
                dataClasses.Add(currentDataClass);
			}
                                
			
			// Example: for an existing agreement where only InternalReference is dirty, this block
			// runs and the others are skipped, so ClassData holds one entry.
			if (serviceLevelAgreement.InternalReference != null && (isNew || serviceLevelAgreement.IsDirty("InternalReference")))                
			{
				InternalReference data = serviceLevelAgreement.InternalReference;
				DataClassData currentDataClass = new DataClassData();
                currentDataClass.DataClassName = "InternalReference";
				currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
				currentDataClass.DataRows = new DataClassRowData[]{data.MyDataRow};
                dataClasses.Add(currentDataClass);
			}
                                
			
			if (serviceLevelAgreement.StandardContractInformation != null && (isNew || serviceLevelAgreement.IsDirty("StandardContractInformation")))                
			{
				StandardContractInformation data = serviceLevelAgreement.StandardContractInformation;
				DataClassData currentDataClass = new DataClassData();
                currentDataClass.DataClassName = "StandardContractInformation";
				currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
				currentDataClass.DataRows = new DataClassRowData[]{data.MyDataRow};
                dataClasses.Add(currentDataClass);
			}
                                
			
			if (serviceLevelAgreement.ContractDetails != null && (isNew || serviceLevelAgreement.IsDirty("ContractDetails")))                
			{
				ContractDetails data = serviceLevelAgreement.ContractDetails;
				DataClassData currentDataClass = new DataClassData();
                currentDataClass.DataClassName = "ContractDetails";
				currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
				currentDataClass.DataRows = new DataClassRowData[]{data.MyDataRow};
                dataClasses.Add(currentDataClass);
			}
                                
			
			if (serviceLevelAgreement.ContractRates != null && (isNew || serviceLevelAgreement.IsDirty("ContractRates")))                
			{
				ContractRates data = serviceLevelAgreement.ContractRates;
				DataClassData currentDataClass = new DataClassData();
                currentDataClass.DataClassName = "ContractRates";
				currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ContractRates");
				currentDataClass.DataRows = new DataClassRowData[]{data.MyDataRow};
                dataClasses.Add(currentDataClass);
			}
                                
			
			// AssociatedDocuments follows the same multi-row pattern as Audit, reusing the cleared
			// scratch list.
			if (serviceLevelAgreement.AssociatedDocuments != null && (isNew || serviceLevelAgreement.IsDirty("AssociatedDocuments")))                
			{
				AssociatedDocuments[] data = serviceLevelAgreement.AssociatedDocuments;
				DataClassData currentDataClass = new DataClassData();
                currentDataClass.DataClassName = "AssociatedDocuments";
				currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				tempDataRows.Clear();
				foreach(AssociatedDocuments dataRow in data) {if(dataRow != null) tempDataRows.Add(dataRow.MyDataRow);}
				currentDataClass.DataRows = (DataClassRowData[])tempDataRows.ToArray(typeof(DataClassRowData));								
                dataClasses.Add(currentDataClass);
			}
                                
			
			// A single-row class, handled like Comment.
			if (serviceLevelAgreement.ServiceLevelAgreementDetails != null && (isNew || serviceLevelAgreement.IsDirty("ServiceLevelAgreementDetails")))                
			{
				ServiceLevelAgreementDetails data = serviceLevelAgreement.ServiceLevelAgreementDetails;
				DataClassData currentDataClass = new DataClassData();
                currentDataClass.DataClassName = "ServiceLevelAgreementDetails";
				currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ServiceLevelAgreementDetails");
				currentDataClass.DataRows = new DataClassRowData[]{data.MyDataRow};
                dataClasses.Add(currentDataClass);
			}
                                
			
			// The last multi-row class, again built through the shared scratch list.
			if (serviceLevelAgreement.ServiceDetails != null && (isNew || serviceLevelAgreement.IsDirty("ServiceDetails")))                
			{
				ServiceDetails[] data = serviceLevelAgreement.ServiceDetails;
				DataClassData currentDataClass = new DataClassData();
                currentDataClass.DataClassName = "ServiceDetails";
				currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ServiceDetails");
				tempDataRows.Clear();
				foreach(ServiceDetails dataRow in data) {if(dataRow != null) tempDataRows.Add(dataRow.MyDataRow);}
				currentDataClass.DataRows = (DataClassRowData[])tempDataRows.ToArray(typeof(DataClassRowData));								
                dataClasses.Add(currentDataClass);
			}
                                
			        		
			// If nothing is new or dirty, ClassData is an empty array and only the base resource
			// data is saved.
			resourceData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData)); 			
			service.SaveResource(resourceData);								
			// Dirty flags are reset only after SaveResource returns; if it throws they remain set,
			// so a later save sends the same classes again.
			serviceLevelAgreement.ClearDirtyAttributes();
			// Returns resourceData.ResourceGUID, the id carried by the data built from the
			// agreement after any new Id was assigned.
			return resourceData.ResourceGUID;
		}
		
		public void DeleteServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token)			
		{									
			DeleteServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token);			
		}
		
		/// <summary>
		/// Deletes the resource by id through the resource model service.
		/// </summary>
		public void DeleteServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token)
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);			
			service.DeleteResource(serviceLevelAgreementId);			
		}
				
		public Location GetLocationForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token)			
		{																									
			return GetLocationForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token);			
		}		
		
		/// <summary>
		/// Single-valued location lookup: the first linked location, or null when the array is
		/// empty.
		/// </summary>
		public Location GetLocationForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token)			
		{															
			Location[] children = ( Location[])	
				ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "LocationForServiceLevelAgreement", Type.GetType("ElroLia.ServiceLevelAgreement"), Type.GetType("ElroLia.Location"), nsName, token);			
						
			if (children.Length > 0)			
			{																				
				return children[0];			
			}
			else 			
			{																				
				return null;			
			}									
		}		
		
		public void ClearLocationForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token)			
		{																									
			ClearLocationForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token);			
		}
		
		/// <summary>
		/// Breaks the link to the location the Get returns, if there is one.
		/// </summary>
		public void ClearLocationForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token)			
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);												
			Location child = GetLocationForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token);						
			
			if (child != null)			
			{																			

				service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForServiceLevelAgreement"), serviceLevelAgreementId, 							
							
					new Guid[]{child.Id});			
			}						
		}		
		
		public void SetLocationForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, Location location, string nsName, ProxySecurityToken token)			
		{																									
			SetLocationForServiceLevelAgreementById(serviceLevelAgreement.Id, location.Id, nsName, token);			
		}		
		
		/// <summary>
		/// Clears any location link and then links the given location, so the agreement keeps one
		/// location.
		/// </summary>
		public void SetLocationForServiceLevelAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)			
		{																									
			ResourceModelService service = ServiceHelper.GetService(nsName, token);			
			ClearLocationForServiceLevelAgreementById(parentId, nsName, token);			
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForServiceLevelAgreement"), parentId, new Guid[]{childId});						
		}		
		
		/// <summary>
		/// Takes the agreement's Id and passes it to the ById lookup for the assigned user.
		/// </summary>
		public User GetAssignedUserForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token)			
		{									
			return GetAssignedUserForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token);			
		}				
	}
}
