/*
 * Wraps a remote resource model service for two resource kinds, software bulletins and software
 * catalog items, plus one default-package-rule link for sites. Each method gets a
 * ResourceModelService from ServiceHelper.GetService using the given name and token, then reads,
 * saves or deletes resources, or forms and breaks typed associations named by strings that
 * EnumHelper turns into Guids. Overloads taking objects pass only the object's Id to the matching
 * ById method. Set methods first run the matching Clear and then form one association to the new
 * child. Save methods create the resource first when its Id is empty, then send only the data
 * classes that are new or dirty.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Components.Default.Security;

namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Only the Id of each object is used; the work is done by
		/// SetDefaultPackageRuleForSiteById.
		/// </summary>
		public void SetDefaultPackageRuleForSite(Site site, InventoryRule defaultPackageRule,
			string nsName, ProxySecurityToken token)
		{
			SetDefaultPackageRuleForSiteById(site.Id, defaultPackageRule.Id, nsName, token);
		}


		/// <summary>
		/// Replaces rather than adds: the clear runs before FormAssociation, so the site ends up
		/// linked to the single childId passed in. The clear call gets its own service from nsName
		/// and token, separate from nsService.
		/// </summary>
		public void SetDefaultPackageRuleForSiteById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);

			// Remove any Default Package Rule associated with the Site
			ClearDefaultPackageRuleForSiteById(parentId, nsName, token);
			
			// Add the new Default Package Rule
			nsService.FormAssociation( EnumHelper.GetGuidForEnum("DefaultPackageRuleForSite") , parentId , new Guid[] {childId} );
		}
		/// <summary>
		/// fetchDataWith selects which data classes the helper loads with each bulletin. The result
		/// is cast to SoftwareBulletin[], so the helper must return an array of exactly that type
		/// or the cast throws InvalidCastException.
		/// </summary>
		public SoftwareBulletin[] GetSoftwareBulletinByIds(Guid[] ids, SoftwareBulletinDataClasses[] fetchDataWith,
			string nsName, ProxySecurityToken token )
		{			
			return (SoftwareBulletin[]) ServiceHelper.GetResourcesById( ids, fetchDataWith, typeof(SoftwareBulletin), nsName, token );
		}
		
		/// <summary>
		/// Same loading and cast as GetSoftwareBulletinByIds, but for every bulletin instead of a
		/// list of ids.
		/// </summary>
		public SoftwareBulletin[] GetAllSoftwareBulletins( SoftwareBulletinDataClasses[] fetchDataWith,
			string nsName, ProxySecurityToken token )
		{			
			return (SoftwareBulletin[]) ServiceHelper.GetAllResourcesOfType( typeof(SoftwareBulletin), fetchDataWith, nsName, token );
		}
		
		/// <summary>
		/// Creates the bulletin on the server when its Id is Guid.Empty, then saves its base fields
		/// together with any Audit rows that are new or dirty. Returns the resource Guid. For a new
		/// bulletin that is the id the server assigned during creation.
		/// </summary>
		public Guid SaveSoftwareBulletin(SoftwareBulletin softwareBulletin,
			string nsName, ProxySecurityToken token )
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);
			bool isNew = false;
			
			// Guid.Empty marks a bulletin that has never been stored. Any other Id is treated as
			// an existing record and only saved.
			if( softwareBulletin.Id.Equals(Guid.Empty) )
			{
				isNew = true;
				// Call CreateResource if it is a new resource
				SoftwareBulletin newSoftwareBulletin = (SoftwareBulletin)ServiceHelper.CreateResource(softwareBulletin.Name, softwareBulletin.Description, softwareBulletin.ParentFolderGUID, typeof(SoftwareBulletin), nsName, token);
				
				// Copy read-only protected information from newSoftwareBulletin
				softwareBulletin.SetProtectedInfo( "_id" , newSoftwareBulletin.Id );
				// Server-assigned owner, creation date and creator are copied back so the caller's
				// object matches the record just created before it is converted for saving.
				softwareBulletin.OwnerNSGUID = newSoftwareBulletin.OwnerNSGUID;
				softwareBulletin.CreateDate = newSoftwareBulletin.CreateDate;
				softwareBulletin.CreatedBy = newSoftwareBulletin.CreatedBy;
			}

			// Built only after the protected id has been copied, so ResourceData.ResourceGUID,
			// which is the value returned, carries the new id rather than Guid.Empty.
			ResourceData resourceData   = ServiceHelper.CreateResourceDataFromResource( softwareBulletin );
			// dataClassArray collects one DataClassData per data class to send. dataRowArray is a
			// scratch list for data classes that have several rows.
			ArrayList    dataClassArray = new ArrayList();
			ArrayList    dataRowArray   = new ArrayList();

			// Add Audit
			if ( softwareBulletin.Audit != null && ( isNew || softwareBulletin.IsDirty("Audit") ) )
			{
				// Audit is an array. On a new bulletin it is sent whenever it is non-null; on an
				// existing one, only when IsDirty reports it changed.
				Audit[]			resourceRow	= softwareBulletin.Audit;
				DataClassData	dataClass	= new DataClassData();
				dataClass.DataClassName		= "Audit";
				dataClass.DataClassGUID		= EnumHelper.GetGuidForEnum( "Audit" );
				// Clearing the scratch list keeps the Audit data class from carrying rows left
				// over from an earlier use of the list.
				dataRowArray.Clear( );

				foreach ( Audit row in resourceRow )
				{
					// Null entries are skipped. For example, an Audit array of three entries with
					// one null yields a data class with two rows.
					if ( row != null ) dataRowArray.Add( row.MyDataRow );
				}

				dataClass.DataRows = (DataClassRowData[])dataRowArray.ToArray( typeof( DataClassRowData ) );
				dataClassArray.Add( dataClass );
			}
			// If no data class qualified, ClassData is an empty array, and the save still sends
			// the base resource fields.
			resourceData.ClassData = (DataClassData[])dataClassArray.ToArray( typeof( DataClassData ) );

			nsService.SaveResource( resourceData );
			// Dirty flags are cleared only after SaveResource returns. If the save throws, the
			// flags stay set, and a later save will resend the same data classes.
			softwareBulletin.ClearDirtyAttributes();
			return resourceData.ResourceGUID;
		}
		
		public void DeleteSoftwareBulletin(SoftwareBulletin softwareBulletin,
			string nsName, ProxySecurityToken token )
		{
			DeleteSoftwareBulletinById(softwareBulletin.Id, nsName , token);
		}
		
		/// <summary>
		/// Deletes directly by id. No lookup or association cleanup is done here before
		/// DeleteResource.
		/// </summary>
		public void DeleteSoftwareBulletinById(Guid softwareBulletinId,
			string nsName, ProxySecurityToken token )
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);
			nsService.DeleteResource( softwareBulletinId );
		}
		
		
		
		
		/// <summary>
		/// Passes only the bulletin's Id to GetSoftwareUpdateForSoftwareBulletinById.
		/// </summary>
		public PatchSoftwareUpdate[] GetSoftwareUpdateForSoftwareBulletin(SoftwareBulletin softwareBulletin,
			string nsName, ProxySecurityToken token) 
		{
			return GetSoftwareUpdateForSoftwareBulletinById(softwareBulletin.Id, nsName , token);
		}
		
		/// <summary>
		/// Returns every PatchSoftwareUpdate linked through the SoftwareUpdateForSoftwareBulletin
		/// association. This link can hold several children.
		/// </summary>
		public PatchSoftwareUpdate[] GetSoftwareUpdateForSoftwareBulletinById(Guid softwareBulletinId,
			string nsName, ProxySecurityToken token)
		{
			return (PatchSoftwareUpdate[]) ServiceHelper.GetAssociatedResourcesForParent( softwareBulletinId, "SoftwareUpdateForSoftwareBulletin", typeof(SoftwareBulletin), typeof(PatchSoftwareUpdate), nsName, token );
		}
		
		public void ClearSoftwareUpdateForSoftwareBulletin(SoftwareBulletin softwareBulletin,
			string nsName, ProxySecurityToken token)
		{
			ClearSoftwareUpdateForSoftwareBulletinById(softwareBulletin.Id, nsName , token);
		}
		
		/// <summary>
		/// Reads the current updates and breaks all of them in one BreakAssociation call. When the
		/// lookup returns null or an empty array, no remote break is made.
		/// </summary>
		public void ClearSoftwareUpdateForSoftwareBulletinById(Guid softwareBulletinId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);
			PatchSoftwareUpdate[] resources = GetSoftwareUpdateForSoftwareBulletinById( softwareBulletinId, nsName , token );
			if ( resources != null && resources.Length > 0 )
			{
				nsService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateForSoftwareBulletin") , softwareBulletinId , ServiceHelper.BuildGuidsFromResources(resources) );
			}	
		}
		
		public void RemoveSoftwareUpdateForSoftwareBulletin(PatchSoftwareUpdate[] softwareUpdate, SoftwareBulletin softwareBulletin,
			string nsName, ProxySecurityToken token)
		{
			RemoveSoftwareUpdateForSoftwareBulletinById( ServiceHelper.BuildGuidsFromResources( softwareUpdate ), softwareBulletin.Id, nsName , token);
		}
		
		/// <summary>
		/// Breaks only the given update ids and leaves any other linked updates in place. A null or
		/// empty array makes no remote call.
		/// </summary>
		public void RemoveSoftwareUpdateForSoftwareBulletinById(Guid[] softwareUpdateIds, Guid softwareBulletinId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);
			if ( softwareUpdateIds != null && softwareUpdateIds.Length > 0 )
			{
				nsService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateForSoftwareBulletin") , softwareBulletinId , softwareUpdateIds );
			}
		}
		
		public void SetSoftwareUpdateForSoftwareBulletin(SoftwareBulletin softwareBulletin, PatchSoftwareUpdate softwareUpdate,
			string nsName, ProxySecurityToken token)
		{
			SetSoftwareUpdateForSoftwareBulletinById(softwareBulletin.Id, softwareUpdate.Id, nsName , token);
		}
		
		/// <summary>
		/// Because the clear removes all linked updates first, a bulletin that had three updates
		/// ends with only childId linked.
		/// </summary>
		public void SetSoftwareUpdateForSoftwareBulletinById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);

			// Remove any Software Update associated with the Software Bulletin
			ClearSoftwareUpdateForSoftwareBulletinById(parentId, nsName , token);
			
			// Add the new Software Update
			nsService.FormAssociation( EnumHelper.GetGuidForEnum("SoftwareUpdateForSoftwareBulletin") , parentId , new Guid[] {childId} );
		}
		public Company GetVendorForSoftwareBulletin(SoftwareBulletin softwareBulletin,
			string nsName, ProxySecurityToken token) 
		{
			return GetVendorForSoftwareBulletinById(softwareBulletin.Id, nsName , token);
		}
		
		/// <summary>
		/// Treats the vendor link as single-valued. An empty result gives null, and when several
		/// companies are linked, only the first element is returned.
		/// </summary>
		public Company GetVendorForSoftwareBulletinById(Guid softwareBulletinId,
			string nsName, ProxySecurityToken token)
		{
			Company[] resources = (Company[]) ServiceHelper.GetAssociatedResourcesForParent( softwareBulletinId, "VendorForSoftwareBulletin", typeof(SoftwareBulletin), typeof(Company), nsName, token );
			if (resources.Length > 0 ) 
			{
				return resources[0];
			}
			else return null;
		}
		
		public void ClearVendorForSoftwareBulletin(SoftwareBulletin softwareBulletin,
			string nsName, ProxySecurityToken token)
		{
			ClearVendorForSoftwareBulletinById(softwareBulletin.Id, nsName , token);
		}
		
		/// <summary>
		/// Breaks the link to the one company that GetVendorForSoftwareBulletinById returns. When
		/// that is null, no remote call is made.
		/// </summary>
		public void ClearVendorForSoftwareBulletinById(Guid softwareBulletinId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);
			Company resource = GetVendorForSoftwareBulletinById( softwareBulletinId, nsName , token );
			if ( resource != null )
			{
				nsService.BreakAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareBulletin") , softwareBulletinId , new Guid[] { resource.Id } );
			}	
		}
		
		public void SetVendorForSoftwareBulletin(SoftwareBulletin softwareBulletin, Company vendor,
			string nsName, ProxySecurityToken token)
		{
			SetVendorForSoftwareBulletinById(softwareBulletin.Id, vendor.Id, nsName , token);
		}
		
		/// <summary>
		/// Clears the vendor found by the lookup, then links childId as the vendor.
		/// </summary>
		public void SetVendorForSoftwareBulletinById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);

			// Remove any Company associated with the Software Bulletin
			ClearVendorForSoftwareBulletinById(parentId, nsName , token);
			
			// Add the new Company
			nsService.FormAssociation( EnumHelper.GetGuidForEnum("VendorForSoftwareBulletin") , parentId , new Guid[] {childId} );
		}
		public InventoryRule GetIsInstalledForSoftwareBulletin(SoftwareBulletin softwareBulletin,
			string nsName, ProxySecurityToken token) 
		{
			return GetIsInstalledForSoftwareBulletinById(softwareBulletin.Id, nsName , token);
		}
		
		/// <summary>
		/// Same single-valued read as the vendor lookup: the first InventoryRule linked as
		/// IsInstalled, or null when none is linked.
		/// </summary>
		public InventoryRule GetIsInstalledForSoftwareBulletinById(Guid softwareBulletinId,
			string nsName, ProxySecurityToken token)
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent( softwareBulletinId, "IsInstalledForSoftwareBulletin", typeof(SoftwareBulletin), typeof(InventoryRule), nsName, token );
			if (resources.Length > 0 ) 
			{
				return resources[0];
			}
			else return null;
		}
		
		public void ClearIsInstalledForSoftwareBulletin(SoftwareBulletin softwareBulletin,
			string nsName, ProxySecurityToken token)
		{
			ClearIsInstalledForSoftwareBulletinById(softwareBulletin.Id, nsName , token);
		}
		
		/// <summary>
		/// Breaks only the IsInstalled link to the rule the lookup returns, and does nothing when
		/// it is null.
		/// </summary>
		public void ClearIsInstalledForSoftwareBulletinById(Guid softwareBulletinId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);
			InventoryRule resource = GetIsInstalledForSoftwareBulletinById( softwareBulletinId, nsName , token );
			if ( resource != null )
			{
				nsService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareBulletin") , softwareBulletinId , new Guid[] { resource.Id } );
			}	
		}
		
		public void SetIsInstalledForSoftwareBulletin(SoftwareBulletin softwareBulletin, InventoryRule isInstalled,
			string nsName, ProxySecurityToken token)
		{
			SetIsInstalledForSoftwareBulletinById(softwareBulletin.Id, isInstalled.Id, nsName , token);
		}
		
		/// <summary>
		/// Clears the current IsInstalled rule, then links childId.
		/// </summary>
		public void SetIsInstalledForSoftwareBulletinById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);

			// Remove any Inventory Rule associated with the Software Bulletin
			ClearIsInstalledForSoftwareBulletinById(parentId, nsName , token);
			
			// Add the new Inventory Rule
			nsService.FormAssociation( EnumHelper.GetGuidForEnum("IsInstalledForSoftwareBulletin") , parentId , new Guid[] {childId} );
		}
		public InventoryRule GetIsApplicableForSoftwareBulletin(SoftwareBulletin softwareBulletin,
			string nsName, ProxySecurityToken token) 
		{
			return GetIsApplicableForSoftwareBulletinById(softwareBulletin.Id, nsName , token);
		}
		
		/// <summary>
		/// Single-valued read of the IsApplicable link: the first linked rule, or null when the
		/// array is empty.
		/// </summary>
		public InventoryRule GetIsApplicableForSoftwareBulletinById(Guid softwareBulletinId,
			string nsName, ProxySecurityToken token)
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent( softwareBulletinId, "IsApplicableForSoftwareBulletin", typeof(SoftwareBulletin), typeof(InventoryRule), nsName, token );
			if (resources.Length > 0 ) 
			{
				return resources[0];
			}
			else return null;
		}
		
		public void ClearIsApplicableForSoftwareBulletin(SoftwareBulletin softwareBulletin,
			string nsName, ProxySecurityToken token)
		{
			ClearIsApplicableForSoftwareBulletinById(softwareBulletin.Id, nsName , token);
		}
		
		/// <summary>
		/// Breaks the IsApplicable link to the rule found by the lookup, if any.
		/// </summary>
		public void ClearIsApplicableForSoftwareBulletinById(Guid softwareBulletinId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);
			InventoryRule resource = GetIsApplicableForSoftwareBulletinById( softwareBulletinId, nsName , token );
			if ( resource != null )
			{
				nsService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareBulletin") , softwareBulletinId , new Guid[] { resource.Id } );
			}	
		}
		
		public void SetIsApplicableForSoftwareBulletin(SoftwareBulletin softwareBulletin, InventoryRule isApplicable,
			string nsName, ProxySecurityToken token)
		{
			SetIsApplicableForSoftwareBulletinById(softwareBulletin.Id, isApplicable.Id, nsName , token);
		}
		
		/// <summary>
		/// Clears the current IsApplicable rule, then links childId.
		/// </summary>
		public void SetIsApplicableForSoftwareBulletinById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);

			// Remove any Inventory Rule associated with the Software Bulletin
			ClearIsApplicableForSoftwareBulletinById(parentId, nsName , token);
			
			// Add the new Inventory Rule
			nsService.FormAssociation( EnumHelper.GetGuidForEnum("IsApplicableForSoftwareBulletin") , parentId , new Guid[] {childId} );
		}
		/// <summary>
		/// Unlike IsInstalled and IsApplicable, default package rules for a bulletin are returned
		/// as a whole array rather than a first element.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForSoftwareBulletin(SoftwareBulletin softwareBulletin,
			string nsName, ProxySecurityToken token) 
		{
			return GetDefaultPackageRuleForSoftwareBulletinById(softwareBulletin.Id, nsName , token);
		}
		
		/// <summary>
		/// Returns whatever array the helper gives for the DefaultPackageRuleForSoftwareBulletin
		/// association, without picking a single rule.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForSoftwareBulletinById(Guid softwareBulletinId,
			string nsName, ProxySecurityToken token)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent( softwareBulletinId, "DefaultPackageRuleForSoftwareBulletin", typeof(SoftwareBulletin), typeof(InventoryRule), nsName, token );
		}
		
		public void ClearDefaultPackageRuleForSoftwareBulletin(SoftwareBulletin softwareBulletin,
			string nsName, ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForSoftwareBulletinById(softwareBulletin.Id, nsName , token);
		}
		
		/// <summary>
		/// Breaks every linked default package rule in one call. When the lookup returns null or an
		/// empty array, no remote call is made.
		/// </summary>
		public void ClearDefaultPackageRuleForSoftwareBulletinById(Guid softwareBulletinId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);
			InventoryRule[] resources = GetDefaultPackageRuleForSoftwareBulletinById( softwareBulletinId, nsName , token );
			if ( resources != null && resources.Length > 0 )
			{
				nsService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareBulletin") , softwareBulletinId , ServiceHelper.BuildGuidsFromResources(resources) );
			}	
		}
		
		public void RemoveDefaultPackageRuleForSoftwareBulletin(InventoryRule[] defaultPackageRule, SoftwareBulletin softwareBulletin,
			string nsName, ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForSoftwareBulletinById( ServiceHelper.BuildGuidsFromResources( defaultPackageRule ), softwareBulletin.Id, nsName , token);
		}
		
		/// <summary>
		/// Breaks only the listed rule ids; a null or empty array is ignored without contacting the
		/// service.
		/// </summary>
		public void RemoveDefaultPackageRuleForSoftwareBulletinById(Guid[] defaultPackageRuleIds, Guid softwareBulletinId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);
			if ( defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 )
			{
				nsService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareBulletin") , softwareBulletinId , defaultPackageRuleIds );
			}
		}
		
		public void SetDefaultPackageRuleForSoftwareBulletin(SoftwareBulletin softwareBulletin, InventoryRule defaultPackageRule,
			string nsName, ProxySecurityToken token)
		{
			SetDefaultPackageRuleForSoftwareBulletinById(softwareBulletin.Id, defaultPackageRule.Id, nsName , token);
		}
		
		/// <summary>
		/// Replaces all linked default package rules with the single rule childId.
		/// </summary>
		public void SetDefaultPackageRuleForSoftwareBulletinById(Guid parentId, Guid childId,
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);

			// Remove any Inventory Rule associated with the Software Bulletin
			ClearDefaultPackageRuleForSoftwareBulletinById(parentId, nsName , token);
			
			// Add the new Inventory Rule
			nsService.FormAssociation( EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareBulletin") , parentId , new Guid[] {childId} );
		}
		/// <summary>
		/// Loads the catalog items with the requested ids, with the data classes chosen by
		/// fetchDataWith. The result must be a SoftwareCatalogItem[] or the cast throws.
		/// </summary>
		public SoftwareCatalogItem[] GetSoftwareCatalogItemByIds(Guid[] ids, SoftwareCatalogItemDataClasses[] fetchDataWith,
			string nsName, ProxySecurityToken token )
		{			
			return (SoftwareCatalogItem[]) ServiceHelper.GetResourcesById( ids, fetchDataWith, typeof(SoftwareCatalogItem), nsName, token );
		}
		
		public SoftwareCatalogItem[] GetAllSoftwareCatalogItems( SoftwareCatalogItemDataClasses[] fetchDataWith,
			string nsName, ProxySecurityToken token )
		{			
			return (SoftwareCatalogItem[]) ServiceHelper.GetAllResourcesOfType( typeof(SoftwareCatalogItem), fetchDataWith, nsName, token );
		}
		
		/// <summary>
		/// Follows the same create-then-save flow as SaveSoftwareBulletin, but checks six data
		/// classes. Comment, CatalogItemInformation, SoftwarePurchaseCatalogItemDetails and
		/// CreatableCatalogItemDetails each hold one row; Audit and AssociatedDocuments hold
		/// arrays. For example, a new item with only Comment and Audit set sends two data classes,
		/// in the order the code adds them.
		/// </summary>
		public Guid SaveSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem,
			string nsName, ProxySecurityToken token )
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);
			bool isNew = false;
			
			// An empty Id means the item is created first, so the save below updates a record that
			// already exists.
			if( softwareCatalogItem.Id.Equals(Guid.Empty) )
			{
				isNew = true;
				// Call CreateResource if it is a new resource
				SoftwareCatalogItem newSoftwareCatalogItem = (SoftwareCatalogItem)ServiceHelper.CreateResource(softwareCatalogItem.Name, softwareCatalogItem.Description, softwareCatalogItem.ParentFolderGUID, typeof(SoftwareCatalogItem), nsName, token);
				
				// Copy read-only protected information from newSoftwareCatalogItem
				softwareCatalogItem.SetProtectedInfo( "_id" , newSoftwareCatalogItem.Id );
				// The owner, creation date and creator from the created item replace the caller's
				// values before ResourceData is built.
				softwareCatalogItem.OwnerNSGUID = newSoftwareCatalogItem.OwnerNSGUID;
				softwareCatalogItem.CreateDate = newSoftwareCatalogItem.CreateDate;
				softwareCatalogItem.CreatedBy = newSoftwareCatalogItem.CreatedBy;
			}

			ResourceData resourceData   = ServiceHelper.CreateResourceDataFromResource( softwareCatalogItem );
			ArrayList    dataClassArray = new ArrayList();
			ArrayList    dataRowArray   = new ArrayList();

			// Add Comment
			if ( softwareCatalogItem.Comment != null && ( isNew || softwareCatalogItem.IsDirty("Comment") ) )
			{
				Comment			resourceRow	= softwareCatalogItem.Comment;
				DataClassData	dataClass	= new DataClassData();
				dataClass.DataClassName		= "Comment";
				dataClass.DataClassGUID		= EnumHelper.GetGuidForEnum( "Comment" );
				// Single-row data classes wrap their one MyDataRow in a one-element array.
				dataClass.DataRows			= new DataClassRowData[] { resourceRow.MyDataRow };
				dataClassArray.Add( dataClass );
			}

			// Add Audit
			if ( softwareCatalogItem.Audit != null && ( isNew || softwareCatalogItem.IsDirty("Audit") ) )
			{
				Audit[]			resourceRow	= softwareCatalogItem.Audit;
				DataClassData	dataClass	= new DataClassData();
				dataClass.DataClassName		= "Audit";
				dataClass.DataClassGUID		= EnumHelper.GetGuidForEnum( "Audit" );
				// The scratch list is shared with AssociatedDocuments below. Each block clears it
				// before filling it, so no rows cross between data classes.
				dataRowArray.Clear( );

				foreach ( Audit row in resourceRow )
				{
					if ( row != null ) dataRowArray.Add( row.MyDataRow );
				}

				dataClass.DataRows = (DataClassRowData[])dataRowArray.ToArray( typeof( DataClassRowData ) );
				dataClassArray.Add( dataClass );
			}

			// Add CatalogItemInformation
			if ( softwareCatalogItem.CatalogItemInformation != null && ( isNew || softwareCatalogItem.IsDirty("CatalogItemInformation") ) )
			{
				CatalogItemInformation			resourceRow	= softwareCatalogItem.CatalogItemInformation;
				DataClassData	dataClass	= new DataClassData();
				dataClass.DataClassName		= "CatalogItemInformation";
				dataClass.DataClassGUID		= EnumHelper.GetGuidForEnum( "CatalogItemInformation" );
				dataClass.DataRows			= new DataClassRowData[] { resourceRow.MyDataRow };
				dataClassArray.Add( dataClass );
			}

			// Add SoftwarePurchaseCatalogItemDetails
			if ( softwareCatalogItem.SoftwarePurchaseCatalogItemDetails != null && ( isNew || softwareCatalogItem.IsDirty("SoftwarePurchaseCatalogItemDetails") ) )
			{
				SoftwarePurchaseCatalogItemDetails			resourceRow	= softwareCatalogItem.SoftwarePurchaseCatalogItemDetails;
				DataClassData	dataClass	= new DataClassData();
				dataClass.DataClassName		= "SoftwarePurchaseCatalogItemDetails";
				dataClass.DataClassGUID		= EnumHelper.GetGuidForEnum( "SoftwarePurchaseCatalogItemDetails" );
				dataClass.DataRows			= new DataClassRowData[] { resourceRow.MyDataRow };
				dataClassArray.Add( dataClass );
			}

			// Add AssociatedDocuments
			if ( softwareCatalogItem.AssociatedDocuments != null && ( isNew || softwareCatalogItem.IsDirty("AssociatedDocuments") ) )
			{
				AssociatedDocuments[]			resourceRow	= softwareCatalogItem.AssociatedDocuments;
				DataClassData	dataClass	= new DataClassData();
				dataClass.DataClassName		= "AssociatedDocuments";
				dataClass.DataClassGUID		= EnumHelper.GetGuidForEnum( "AssociatedDocuments" );
				// Without this Clear, the AssociatedDocuments data class would also carry the
				// Audit rows collected just above.
				dataRowArray.Clear( );

				foreach ( AssociatedDocuments row in resourceRow )
				{
					// Null documents are skipped, the same way as null Audit entries.
					if ( row != null ) dataRowArray.Add( row.MyDataRow );
				}

				dataClass.DataRows = (DataClassRowData[])dataRowArray.ToArray( typeof( DataClassRowData ) );
				dataClassArray.Add( dataClass );
			}

			// Add CreatableCatalogItemDetails
			if ( softwareCatalogItem.CreatableCatalogItemDetails != null && ( isNew || softwareCatalogItem.IsDirty("CreatableCatalogItemDetails") ) )
			{
				CreatableCatalogItemDetails			resourceRow	= softwareCatalogItem.CreatableCatalogItemDetails;
				DataClassData	dataClass	= new DataClassData();
				dataClass.DataClassName		= "CreatableCatalogItemDetails";
				dataClass.DataClassGUID		= EnumHelper.GetGuidForEnum( "CreatableCatalogItemDetails" );
				dataClass.DataRows			= new DataClassRowData[] { resourceRow.MyDataRow };
				dataClassArray.Add( dataClass );
			}
			// Only the data classes that passed their null and new-or-dirty checks are sent.
			resourceData.ClassData = (DataClassData[])dataClassArray.ToArray( typeof( DataClassData ) );

			nsService.SaveResource( resourceData );
			// The dirty state resets only after a successful save, so a failed save leaves the
			// changed data classes marked for the next attempt.
			softwareCatalogItem.ClearDirtyAttributes();
			return resourceData.ResourceGUID;
		}
		
		public void DeleteSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem,
			string nsName, ProxySecurityToken token )
		{
			DeleteSoftwareCatalogItemById(softwareCatalogItem.Id, nsName , token);
		}
		
		/// <summary>
		/// Deletes the catalog item by id with a single DeleteResource call.
		/// </summary>
		public void DeleteSoftwareCatalogItemById(Guid softwareCatalogItemId,
			string nsName, ProxySecurityToken token )
		{
			ResourceModelService nsService = ServiceHelper.GetService(nsName, token);
			nsService.DeleteResource( softwareCatalogItemId );
		}
		
		
		
		
		public InventoryRule GetIsInstalledForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem,
			string nsName, ProxySecurityToken token) 
		{
			return GetIsInstalledForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName , token);
		}
		
		/// <summary>
		/// Returns the first InventoryRule linked through IsInstalledForSoftwareCatalogItem, or
		/// null when the array is empty.
		/// </summary>
		public InventoryRule GetIsInstalledForSoftwareCatalogItemById(Guid softwareCatalogItemId,
			string nsName, ProxySecurityToken token)
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent( softwareCatalogItemId, "IsInstalledForSoftwareCatalogItem", typeof(SoftwareCatalogItem), typeof(InventoryRule), nsName, token );
			if (resources.Length > 0 ) 
			{
				return resources[0];
			}
			else return null;
		}
		
		/// <summary>
		/// Passes only the item's Id to ClearIsInstalledForSoftwareCatalogItemById.
		/// </summary>
		public void ClearIsInstalledForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem,
			string nsName, ProxySecurityToken token)
		{
			ClearIsInstalledForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName , token);
		}
	}
}
