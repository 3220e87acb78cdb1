/*
 * Manages the links between SoftwareCatalogItem or SoftwareComponent resources and related
 * InventoryRule, Catalog, Culture and Company resources, and saves, reads and deletes
 * SoftwareComponent resources. Every public method gets a ResourceModelService from
 * ServiceHelper.GetService using the namespace name and token it was given; no service is kept
 * between calls. Each link has a getter, a Clear that reads the current children and breaks those
 * links, and a Set that clears and then forms one new link; lists also have a Remove that breaks
 * only the given ids. The association string names must match across the getter,
 * EnumHelper.GetGuidForEnum and BreakAssociation/FormAssociation, or each step acts on a different
 * link type.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Components.Default.Security;
using System.Resources;
namespace ElroLia
{
	public  partial class ResourceService
	{
		// SoftwareCatalogItem-IsInstalledForSoftwareCatalogItem
		public  void ClearIsInstalledForSoftwareCatalogItemById ( global::System.Guid softwareCatalogItemId, global::System.String nsName, ProxySecurityToken token )
		{
			// The service is fetched before the lookup, but the lookup goes through the getter,
			// which reads the link by its own path.
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			InventoryRule isInstalledForSoftwareCatalogItem = GetIsInstalledForSoftwareCatalogItemById( softwareCatalogItemId, nsName, token );
			// If no rule is linked, no BreakAssociation call is made, so clearing a link that was
			// never set does nothing.
			if( isInstalledForSoftwareCatalogItem != null ) {
				// Only the single id returned by the getter is unlinked; if the service held more
				// than one link of this type, the others stay.
				svc.BreakAssociation( EnumHelper.GetGuidForEnum("IsInstalledForSoftwareCatalogItem"), softwareCatalogItemId,  new global::System.Guid[] {isInstalledForSoftwareCatalogItem.Id} );
			}
		}

		/// <summary>
		/// Passes the Ids to the ById variant; both objects must be non-null because .Id is read
		/// from each.
		/// </summary>
		public  void SetIsInstalledForSoftwareCatalogItem( SoftwareCatalogItem softwareCatalogItem, InventoryRule isInstalled, global::System.String nsName, ProxySecurityToken token )
		{
			SetIsInstalledForSoftwareCatalogItemById( softwareCatalogItem.Id, isInstalled.Id, nsName, token );
		}
		
		/// <summary>
		/// Sets the link by clearing first and then forming it. For example, if parent P links to
		/// rule A, Set(P, B) breaks P–A and then forms P–B, leaving only B. If the form came first,
		/// the clear would read the first child back, and that could be the link just made.
		/// </summary>
		public  void SetIsInstalledForSoftwareCatalogItemById( global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			ClearIsInstalledForSoftwareCatalogItemById( parentId, nsName, token );
			// The association type Guid comes from the same string name the getter uses, so both
			// act on the same link.
			svc.FormAssociation ( EnumHelper.GetGuidForEnum("IsInstalledForSoftwareCatalogItem"), parentId, new global::System.Guid[] {childId} );
		}
		
		// SoftwareCatalogItem-IsApplicableForSoftwareCatalogItem
		public  InventoryRule GetIsApplicableForSoftwareCatalogItem( SoftwareCatalogItem softwareCatalogItem, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards the item's Id; a null item throws before any service call.
			return GetIsApplicableForSoftwareCatalogItemById( softwareCatalogItem.Id, nsName, token );
		}

		/// <summary>
		/// Reduces the link list to one value, so callers see a single rule or null, never an
		/// array.
		/// </summary>
		public  InventoryRule GetIsApplicableForSoftwareCatalogItemById ( global::System.Guid softwareCatalogItemId, global::System.String nsName, ProxySecurityToken token )
		{
			// Type.GetType resolves these names by string, so they must match the ElroLia
			// namespace and class names exactly. A rename yields a null type at run time, not a
			// compile error.
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareCatalogItemId, "IsApplicableForSoftwareCatalogItem", Type.GetType("ElroLia.SoftwareCatalogItem"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			// If the service returns [R1, R2], R1 is returned; an empty array gives null.
			if (resources.Length > 0)
				return resources[0];
			else
				return null;
		}

		public  void ClearIsApplicableForSoftwareCatalogItem( SoftwareCatalogItem softwareCatalogItem, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards the item's Id to the ById variant.
			ClearIsApplicableForSoftwareCatalogItemById( softwareCatalogItem.Id, nsName, token );
		}

		public  void ClearIsApplicableForSoftwareCatalogItemById( global::System.Guid softwareCatalogItemId, global::System.String nsName, ProxySecurityToken token )
		{
			// The service here is used only for the break step below.
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			InventoryRule isApplicableForSoftwareCatalogItem = GetIsApplicableForSoftwareCatalogItemById( softwareCatalogItemId, nsName, token );
			// A missing rule skips the break, so repeated clears are harmless.
			if( isApplicableForSoftwareCatalogItem != null ) {
				// Unlinks only the rule the getter returned.
				svc.BreakAssociation( EnumHelper.GetGuidForEnum("IsApplicableForSoftwareCatalogItem"), softwareCatalogItemId,  new global::System.Guid[] {isApplicableForSoftwareCatalogItem.Id} );
			}
		}

		public  void SetIsApplicableForSoftwareCatalogItem( SoftwareCatalogItem softwareCatalogItem, InventoryRule isApplicable, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards both Ids; a null rule throws when .Id is read.
			SetIsApplicableForSoftwareCatalogItemById( softwareCatalogItem.Id, isApplicable.Id, nsName, token );
		}
		
		public  void SetIsApplicableForSoftwareCatalogItemById( global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token )
		{
			// Same clear-then-form order as the other Set methods, so at most the new rule stays
			// linked through this path.
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			ClearIsApplicableForSoftwareCatalogItemById( parentId, nsName, token );
			// Forms one link from parent to childId.
			svc.FormAssociation ( EnumHelper.GetGuidForEnum("IsApplicableForSoftwareCatalogItem"), parentId, new global::System.Guid[] {childId} );
		}
		
		// SoftwareCatalogItem-DefaultPackageRuleForSoftwareCatalogItem
		public  InventoryRule[] GetDefaultPackageRuleForSoftwareCatalogItem( SoftwareCatalogItem softwareCatalogItem, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards the Id to the list getter.
			return GetDefaultPackageRuleForSoftwareCatalogItemById( softwareCatalogItem.Id, nsName, token );
		}

		/// <summary>
		/// This link can hold many rules, so the full array is returned with no reduction to the
		/// first.
		/// </summary>
		public  InventoryRule[] GetDefaultPackageRuleForSoftwareCatalogItemById ( global::System.Guid softwareCatalogItemId, global::System.String nsName, ProxySecurityToken token )
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareCatalogItemId, "DefaultPackageRuleForSoftwareCatalogItem", Type.GetType("ElroLia.SoftwareCatalogItem"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
		}

		public  void ClearDefaultPackageRuleForSoftwareCatalogItem( SoftwareCatalogItem softwareCatalogItem, global::System.String nsName, ProxySecurityToken token )
		{
			ClearDefaultPackageRuleForSoftwareCatalogItemById( softwareCatalogItem.Id, nsName, token );
		}

		/// <summary>
		/// Breaks every DefaultPackageRule link for the item in one call.
		/// </summary>
		public  void ClearDefaultPackageRuleForSoftwareCatalogItemById( global::System.Guid softwareCatalogItemId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			InventoryRule[] defaultPackageRuleForSoftwareCatalogItem = GetDefaultPackageRuleForSoftwareCatalogItemById( softwareCatalogItemId, nsName, token );
			// Both null and empty results skip the call, so an item with no rules needs no service
			// round trip.
			if(defaultPackageRuleForSoftwareCatalogItem != null && defaultPackageRuleForSoftwareCatalogItem.Length > 0)
			{
				// BuildGuidsFromResources turns the rule array into ids so one BreakAssociation
				// call removes all of them.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareCatalogItem"), softwareCatalogItemId, ServiceHelper.BuildGuidsFromResources(defaultPackageRuleForSoftwareCatalogItem));
			}
		}

		public  void RemoveDefaultPackageRuleForSoftwareCatalogItem( InventoryRule[] defaultPackageRule, SoftwareCatalogItem softwareCatalogItem, global::System.String nsName, ProxySecurityToken token )
		{
			// Converts the given rules to ids, then removes only those links.
			RemoveDefaultPackageRuleForSoftwareCatalogItemById( ServiceHelper.BuildGuidsFromResources( defaultPackageRule ), softwareCatalogItem.Id, nsName, token );
		}


		/// <summary>
		/// Unlike Clear, this breaks only the listed ids, so other rules linked to the item stay in
		/// place.
		/// </summary>
		public  void RemoveDefaultPackageRuleForSoftwareCatalogItemById( global::System.Guid[] defaultPackageRuleIds,global::System.Guid softwareCatalogItemId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			// A null or empty id list makes no service call, although the service has already been
			// fetched.
			if(defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareCatalogItem"), softwareCatalogItemId, defaultPackageRuleIds);
			}
		}


		public  void SetDefaultPackageRuleForSoftwareCatalogItem( SoftwareCatalogItem softwareCatalogItem, InventoryRule defaultPackageRule, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards the item and rule Ids.
			SetDefaultPackageRuleForSoftwareCatalogItemById( softwareCatalogItem.Id, defaultPackageRule.Id, nsName, token );
		}
		
		/// <summary>
		/// Replaces the whole list with one rule. For example, an item with rules A, B and C
		/// becomes linked only to D after Set(item, D), because Clear breaks all three first.
		/// </summary>
		public  void SetDefaultPackageRuleForSoftwareCatalogItemById( global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			ClearDefaultPackageRuleForSoftwareCatalogItemById( parentId, nsName, token );
			// Forms exactly one link; to add a rule without dropping others, a caller needs a path
			// that skips the Clear above.
			svc.FormAssociation ( EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareCatalogItem"), parentId, new global::System.Guid[] {childId} );
		}
		
		// SoftwareCatalogItem-CatalogforCatalogItemForSoftwareCatalogItem
		public  Catalog GetCatalogforCatalogItemForSoftwareCatalogItem( SoftwareCatalogItem softwareCatalogItem, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards the Id to the Catalog getter.
			return GetCatalogforCatalogItemForSoftwareCatalogItemById( softwareCatalogItem.Id, nsName, token );
		}

		/// <summary>
		/// Returns the first linked Catalog, or null when none are linked.
		/// </summary>
		public  Catalog GetCatalogforCatalogItemForSoftwareCatalogItemById ( global::System.Guid softwareCatalogItemId, global::System.String nsName, ProxySecurityToken token )
		{
			Catalog[] resources = (Catalog[])ServiceHelper.GetAssociatedResourcesForParent(softwareCatalogItemId, "CatalogforCatalogItemForSoftwareCatalogItem", Type.GetType("ElroLia.SoftwareCatalogItem"), Type.GetType("ElroLia.Catalog"), nsName, token);
			// For an empty result, null is returned rather than an empty array.
			if (resources.Length > 0)
				return resources[0];
			else
				return null;
		}

		public  void ClearCatalogforCatalogItemForSoftwareCatalogItem( SoftwareCatalogItem softwareCatalogItem, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards the item's Id.
			ClearCatalogforCatalogItemForSoftwareCatalogItemById( softwareCatalogItem.Id, nsName, token );
		}

		public  void ClearCatalogforCatalogItemForSoftwareCatalogItemById( global::System.Guid softwareCatalogItemId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			Catalog catalogforCatalogItemForSoftwareCatalogItem = GetCatalogforCatalogItemForSoftwareCatalogItemById( softwareCatalogItemId, nsName, token );
			// Skips the break when the item has no catalog.
			if( catalogforCatalogItemForSoftwareCatalogItem != null ) {
				// Unlinks the catalog the getter returned.
				svc.BreakAssociation( EnumHelper.GetGuidForEnum("CatalogforCatalogItemForSoftwareCatalogItem"), softwareCatalogItemId,  new global::System.Guid[] {catalogforCatalogItemForSoftwareCatalogItem.Id} );
			}
		}

		public  void SetCatalogforCatalogItemForSoftwareCatalogItem( SoftwareCatalogItem softwareCatalogItem, Catalog catalogforCatalogItem, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards both Ids to the ById variant.
			SetCatalogforCatalogItemForSoftwareCatalogItemById( softwareCatalogItem.Id, catalogforCatalogItem.Id, nsName, token );
		}
		
		/// <summary>
		/// Clears any current catalog and then links the new one, so through this path an item has
		/// one catalog at a time.
		/// </summary>
		public  void SetCatalogforCatalogItemForSoftwareCatalogItemById( global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			ClearCatalogforCatalogItemForSoftwareCatalogItemById( parentId, nsName, token );
			svc.FormAssociation ( EnumHelper.GetGuidForEnum("CatalogforCatalogItemForSoftwareCatalogItem"), parentId, new global::System.Guid[] {childId} );
		}
		
		/// Gets the software components by guids.
		public  SoftwareComponent[] GetSoftwareComponentByIds ( global::System.Guid[] ids, SoftwareComponentDataClasses[] fetchDataWith, global::System.String nsName, ProxySecurityToken token )
		{
			// Fetches the given ids as SoftwareComponent, passing fetchDataWith through to
			// ServiceHelper.GetResourcesById; the cast needs the helper to return a
			// SoftwareComponent array.
			return (SoftwareComponent[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.SoftwareComponent"), nsName, token);
			            
		}			
		
		/// Gets the software components for the namespace passed in.
		public  SoftwareComponent[] GetAllSoftwareComponents ( SoftwareComponentDataClasses[] fetchDataWith, global::System.String nsName, ProxySecurityToken token )
		{
			// Same as above but for every resource of the type in the namespace.
			return (SoftwareComponent[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.SoftwareComponent"), fetchDataWith, nsName, token);
			            
		}			
		
		/// Saves the software component.
		public  global::System.Guid SaveSoftwareComponent ( SoftwareComponent softwareComponent, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName,token);
			bool isNewResource = false;
			
			// An empty Guid marks a component not yet stored on the server.
			if ( softwareComponent.Id.Equals(global::System.Guid.Empty) ) 
			{
				isNewResource = true;
				// CreateResource makes the server record from name, description and parent folder
				// only; the rest is sent by the SaveResource call below.
				SoftwareComponent newSoftwareComponent = (SoftwareComponent)ServiceHelper.CreateResource(softwareComponent.Name, softwareComponent.Description, softwareComponent.ParentFolderGUID, Type.GetType("ElroLia.SoftwareComponent"), nsName, token);
				// Writes the server-assigned id into the caller's object, so the ResourceData
				// built next carries the real id and not an empty Guid.
				softwareComponent.SetProtectedInfo ( "_id", newSoftwareComponent.Id );
	          	// The owner, creation date and creator come from the server record and are copied
	          	// over, so the save below sends them back unchanged.
	          	softwareComponent.OwnerNSGUID = newSoftwareComponent.OwnerNSGUID;
	          	softwareComponent.CreateDate = newSoftwareComponent.CreateDate;
          		softwareComponent.CreatedBy = newSoftwareComponent.CreatedBy;
			}
			
			// The ResourceData is built after the id and created fields are copied, so it reflects
			// the new record.
			ResourceData    myResourceData = ServiceHelper.CreateResourceDataFromResource( softwareComponent);
			ArrayList       myDataClassData = new ArrayList();
		
			// Save All Audit Dynamic Properties
			ArrayList       auditRows = new ArrayList();
			// Audit rows are sent only for a new component or when Audit is marked dirty. For an
			// existing component whose Audit is unchanged, no Audit data class is added and
			// ClassData ends up as an empty array.
			if (softwareComponent.Audit != null && ( isNewResource || softwareComponent.IsDirty("Audit")) )
			{
				Audit[] audits = softwareComponent.Audit;
				DataClassData   auditData = new DataClassData();
				auditData.DataClassName = "Audit";
				// The data class Guid is looked up by the same name as DataClassName.
				auditData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				auditRows.Clear();
				foreach(Audit audit in audits)
				{
					// Null entries in the Audit array are skipped; each other entry adds its
					// MyDataRow.
					if(audit != null) auditRows.Add(audit.MyDataRow);
				}
				// ArrayList.ToArray with a type throws InvalidCastException if any row is not a
				// DataClassRowData.
				auditData.DataRows = (DataClassRowData[])auditRows.ToArray(typeof(DataClassRowData));
				myDataClassData.Add(auditData);
			}
			
		   
			// ClassData is always set, as a zero-length array when no data class was added.
			myResourceData.ClassData = (DataClassData[])myDataClassData.ToArray(typeof(DataClassData));
		
			svc.SaveResource(myResourceData);
			
			// Dirty flags are cleared only after SaveResource returns; if it throws, they stay
			// set, and a retry sends Audit again.
			softwareComponent.ClearDirtyAttributes();
			
			// For a new component this is the id set by SetProtectedInfo above.
			return myResourceData.ResourceGUID;
			            
		}

		/// Deletes the software component.
		public  void DeleteSoftwareComponent ( SoftwareComponent softwareComponent, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards the component's Id; a null component throws before any service call.
			DeleteSoftwareComponentById( softwareComponent.Id, nsName, token );
		}

		/// Deletes the software component by id.
		public  void DeleteSoftwareComponentById ( global::System.Guid softwareComponentId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);				
			// Deletes by id through the service.
			svc.DeleteResource(softwareComponentId);			
		}
			
		// SoftwareComponent - ApplicableLocale
		public  Culture[] GetApplicableLocaleForSoftwareComponent( SoftwareComponent softwareComponent, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards the Id to the list getter for locales.
			return GetApplicableLocaleForSoftwareComponentById( softwareComponent.Id, nsName, token );
		}

		/// <summary>
		/// A component can have many locales, so the array is returned as is.
		/// </summary>
		public  Culture[] GetApplicableLocaleForSoftwareComponentById ( global::System.Guid softwareComponentId, global::System.String nsName, ProxySecurityToken token )
		{
			return (Culture[])ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId, "ApplicableLocaleForSoftwareComponent", Type.GetType("ElroLia.SoftwareComponent"), Type.GetType("ElroLia.Culture"), nsName, token);
		}

		public  void ClearApplicableLocaleForSoftwareComponent( SoftwareComponent softwareComponent, global::System.String nsName, ProxySecurityToken token )
		{
			ClearApplicableLocaleForSoftwareComponentById( softwareComponent.Id, nsName, token );
		}

		/// <summary>
		/// Removes every locale link for the component.
		/// </summary>
		public  void ClearApplicableLocaleForSoftwareComponentById( global::System.Guid softwareComponentId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			Culture[] applicableLocaleSoftwareComponent = GetApplicableLocaleForSoftwareComponentById( softwareComponentId, nsName, token );
			// A null or empty locale list makes no break call.
			if(applicableLocaleSoftwareComponent != null && applicableLocaleSoftwareComponent.Length > 0)
			{
				// All current locale ids are unlinked in one call.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareComponent"), softwareComponentId, ServiceHelper.BuildGuidsFromResources(applicableLocaleSoftwareComponent));
			}
		}

		public  void RemoveApplicableLocaleForSoftwareComponent( Culture[] applicableLocale, SoftwareComponent softwareComponent, global::System.String nsName, ProxySecurityToken token )
		{
			// Converts the cultures to ids, then removes only those links.
			RemoveApplicableLocaleForSoftwareComponentById( ServiceHelper.BuildGuidsFromResources( applicableLocale ), softwareComponent.Id, nsName, token );
		}


		/// <summary>
		/// Breaks just the listed locale ids; other locales stay linked.
		/// </summary>
		public  void RemoveApplicableLocaleForSoftwareComponentById( global::System.Guid[] applicableLocaleIds,global::System.Guid softwareComponentId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			// A null or empty id list skips the service call.
			if(applicableLocaleIds != null && applicableLocaleIds.Length > 0)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareComponent"), softwareComponentId, applicableLocaleIds);
			}
		}


		public  void SetApplicableLocaleForSoftwareComponent( SoftwareComponent softwareComponent, Culture applicableLocale, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards both Ids.
			SetApplicableLocaleForSoftwareComponentById( softwareComponent.Id, applicableLocale.Id, nsName, token );
		}
		
		/// <summary>
		/// Clears every locale and then links one. For example, a component in three locales ends
		/// up with only the new one.
		/// </summary>
		public  void SetApplicableLocaleForSoftwareComponentById( global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			ClearApplicableLocaleForSoftwareComponentById( parentId, nsName, token );
			// Forms a single locale link.
			svc.FormAssociation ( EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareComponent"), parentId, new global::System.Guid[] {childId} );
		}

		// Finish SoftwareComponent - ApplicableLocale
		
		// SoftwareComponent - VendorForSoftwareComponent
		public  Company GetVendorForSoftwareComponent( SoftwareComponent softwareComponent, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards the Id to the vendor getter.
			return GetVendorForSoftwareComponentById( softwareComponent.Id, nsName, token );
		}

		/// <summary>
		/// Returns the first linked Company, or null when no vendor is linked.
		/// </summary>
		public  Company GetVendorForSoftwareComponentById ( global::System.Guid softwareComponentId, global::System.String nsName, ProxySecurityToken token )
		{
			Company[] resources = (Company[])ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId, "VendorForSoftwareComponent", Type.GetType("ElroLia.SoftwareComponent"), Type.GetType("ElroLia.Company"), nsName, token);
			// With several vendor links, only the first one returned is used.
			if (resources.Length > 0)
				return resources[0];
			else
				return null;
		}

		public  void ClearVendorForSoftwareComponent( SoftwareComponent softwareComponent, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards the component's Id.
			ClearVendorForSoftwareComponentById( softwareComponent.Id, nsName, token );
		}

		public  void ClearVendorForSoftwareComponentById( global::System.Guid softwareComponentId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			Company vendorForSoftwareComponent = GetVendorForSoftwareComponentById( softwareComponentId, nsName, token );
			// No vendor means no break call.
			if( vendorForSoftwareComponent != null ) {
				// Unlinks the vendor the getter returned.
				svc.BreakAssociation( EnumHelper.GetGuidForEnum("VendorForSoftwareComponent"), softwareComponentId,  new global::System.Guid[] {vendorForSoftwareComponent.Id} );
			}
		}

		public  void SetVendorForSoftwareComponent( SoftwareComponent softwareComponent, Company vendor, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards both Ids; a null vendor throws when .Id is read.
			SetVendorForSoftwareComponentById( softwareComponent.Id, vendor.Id, nsName, token );
		}
		
		/// <summary>
		/// Replaces the vendor: the current one is unlinked and then the new one is linked.
		/// </summary>
		public  void SetVendorForSoftwareComponentById( global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			ClearVendorForSoftwareComponentById( parentId, nsName, token );
			// The link type Guid uses the same name as the getter.
			svc.FormAssociation ( EnumHelper.GetGuidForEnum("VendorForSoftwareComponent"), parentId, new global::System.Guid[] {childId} );
		}

		// Finish SoftwareComponent - VendorForSoftwareComponent
		
		// SoftwareComponent - IsInstalledForSoftwareComponent
		public  InventoryRule GetIsInstalledForSoftwareComponent( SoftwareComponent softwareComponent, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards the Id to the IsInstalled getter.
			return GetIsInstalledForSoftwareComponentById( softwareComponent.Id, nsName, token );
		}

		/// <summary>
		/// Reduces the list to the first rule, or null if the list is empty.
		/// </summary>
		public  InventoryRule GetIsInstalledForSoftwareComponentById ( global::System.Guid softwareComponentId, global::System.String nsName, ProxySecurityToken token )
		{
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId, "IsInstalledForSoftwareComponent", Type.GetType("ElroLia.SoftwareComponent"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			if (resources.Length > 0)
				return resources[0];
			else
				return null;
		}

		public  void ClearIsInstalledForSoftwareComponent( SoftwareComponent softwareComponent, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards the component's Id.
			ClearIsInstalledForSoftwareComponentById( softwareComponent.Id, nsName, token );
		}

		public  void ClearIsInstalledForSoftwareComponentById( global::System.Guid softwareComponentId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			InventoryRule isInstalledForSoftwareComponent = GetIsInstalledForSoftwareComponentById( softwareComponentId, nsName, token );
			// Skips the break when no rule is linked.
			if( isInstalledForSoftwareComponent != null ) {
				// Unlinks only the rule that was returned.
				svc.BreakAssociation( EnumHelper.GetGuidForEnum("IsInstalledForSoftwareComponent"), softwareComponentId,  new global::System.Guid[] {isInstalledForSoftwareComponent.Id} );
			}
		}

		public  void SetIsInstalledForSoftwareComponent( SoftwareComponent softwareComponent, InventoryRule isInstalled, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards both Ids.
			SetIsInstalledForSoftwareComponentById( softwareComponent.Id, isInstalled.Id, nsName, token );
		}
		
		/// <summary>
		/// Clears and then forms the link, so the new rule is the one now linked.
		/// </summary>
		public  void SetIsInstalledForSoftwareComponentById( global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			ClearIsInstalledForSoftwareComponentById( parentId, nsName, token );
			svc.FormAssociation ( EnumHelper.GetGuidForEnum("IsInstalledForSoftwareComponent"), parentId, new global::System.Guid[] {childId} );
		}
		
		// SoftwareComponent - IsApplicableForSoftwareComponent
		public  InventoryRule GetIsApplicableForSoftwareComponent( SoftwareComponent softwareComponent, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards the Id to the IsApplicable getter.
			return GetIsApplicableForSoftwareComponentById( softwareComponent.Id, nsName, token );
		}

		/// <summary>
		/// Returns the first linked rule, or null when none exist.
		/// </summary>
		public  InventoryRule GetIsApplicableForSoftwareComponentById ( global::System.Guid softwareComponentId, global::System.String nsName, ProxySecurityToken token )
		{
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId, "IsApplicableForSoftwareComponent", Type.GetType("ElroLia.SoftwareComponent"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			if (resources.Length > 0)
				return resources[0];
			else
				return null;
		}

		public  void ClearIsApplicableForSoftwareComponent( SoftwareComponent softwareComponent, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards the component's Id.
			ClearIsApplicableForSoftwareComponentById( softwareComponent.Id, nsName, token );
		}

		public  void ClearIsApplicableForSoftwareComponentById( global::System.Guid softwareComponentId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			InventoryRule isApplicableForSoftwareComponent = GetIsApplicableForSoftwareComponentById( softwareComponentId, nsName, token );
			// A missing rule makes this a no-op.
			if( isApplicableForSoftwareComponent != null ) {
				// Breaks the link to the returned rule.
				svc.BreakAssociation( EnumHelper.GetGuidForEnum("IsApplicableForSoftwareComponent"), softwareComponentId,  new global::System.Guid[] {isApplicableForSoftwareComponent.Id} );
			}
		}

		public  void SetIsApplicableForSoftwareComponent( SoftwareComponent softwareComponent, InventoryRule isApplicable, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards both Ids.
			SetIsApplicableForSoftwareComponentById( softwareComponent.Id, isApplicable.Id, nsName, token );
		}
		
		/// <summary>
		/// Same clear-then-form order as the IsInstalled setter, but on the IsApplicable link type.
		/// </summary>
		public  void SetIsApplicableForSoftwareComponentById( global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			ClearIsApplicableForSoftwareComponentById( parentId, nsName, token );
			svc.FormAssociation ( EnumHelper.GetGuidForEnum("IsApplicableForSoftwareComponent"), parentId, new global::System.Guid[] {childId} );
		}

		// SoftwareComponent - DefaultPackageRuleForSoftwareComponent
		public  InventoryRule[] GetDefaultPackageRuleForSoftwareComponent( SoftwareComponent softwareComponent, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards the Id to the list getter.
			return GetDefaultPackageRuleForSoftwareComponentById( softwareComponent.Id, nsName, token );
		}

		/// <summary>
		/// Returns the full array of linked rules for the component.
		/// </summary>
		public  InventoryRule[] GetDefaultPackageRuleForSoftwareComponentById ( global::System.Guid softwareComponentId, global::System.String nsName, ProxySecurityToken token )
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId, "DefaultPackageRuleForSoftwareComponent", Type.GetType("ElroLia.SoftwareComponent"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
		}

		public  void ClearDefaultPackageRuleForSoftwareComponent( SoftwareComponent softwareComponent, global::System.String nsName, ProxySecurityToken token )
		{
			// Forwards the component's Id.
			ClearDefaultPackageRuleForSoftwareComponentById( softwareComponent.Id, nsName, token );
		}

		/// <summary>
		/// Unlinks every DefaultPackageRule from the component.
		/// </summary>
		public  void ClearDefaultPackageRuleForSoftwareComponentById( global::System.Guid softwareComponentId, global::System.String nsName, ProxySecurityToken token )
		{
			ResourceModelService svc = ServiceHelper.GetService ( nsName, token);
			
			InventoryRule[] defaultPackageRuleForSoftwareComponent = GetDefaultPackageRuleForSoftwareComponentById( softwareComponentId, nsName, token );
			// Null or empty results skip the break call.
			if(defaultPackageRuleForSoftwareComponent != null && defaultPackageRuleForSoftwareComponent.Length > 0)
			{
				// All rule ids are unlinked in one call.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareComponent"), softwareComponentId, ServiceHelper.BuildGuidsFromResources(defaultPackageRuleForSoftwareComponent));
			}
		}

		public  void RemoveDefaultPackageRuleForSoftwareComponent( InventoryRule[] defaultPackageRule, SoftwareComponent softwareComponent, global::System.String nsName, ProxySecurityToken token )
		{
			// Converts the rules to ids and removes only those links, leaving any others linked.
			RemoveDefaultPackageRuleForSoftwareComponentById( ServiceHelper.BuildGuidsFromResources( defaultPackageRule ), softwareComponent.Id, nsName, token );
		}
	}
}
