/*
 * Gives ResourceService typed operations on software type and software update resources. Each
 * operation forwards to ServiceHelper and to the ResourceModelService that
 * ServiceHelper.GetService returns for a given nsName and token. Relations are handled in groups
 * of Get, Clear, Remove and Set, each keyed by a relation name string. EnumHelper turns that
 * string into a GUID for the write calls, and GetAssociatedResourcesForParent reads it for
 * lookups, so one spelling ties reads and writes together. Every Set calls Clear before forming
 * its association, and Clear reads the current children first, so one Set costs a lookup, a break
 * and a form call. SaveSoftwareUpdate creates the resource when its Id is empty, then saves it
 * together with its Audit rows.
 */
using System;


namespace ElroLia{
	public partial class ResourceService{
		
		/// <summary>
		/// Treats IsApplicableForSoftwareType as holding at most one rule. It reads the software
		/// type's children and returns the first, or null when the array is empty; any further
		/// children returned are ignored.
		/// </summary>
		public InventoryRule GetIsApplicableForSoftwareTypeById(global::System.Guid softwareTypeId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			// Type.GetType with a namespace-qualified name and no assembly name only searches the
			// calling assembly and the core library, and returns null when the type is not found.
			// Renaming or moving SoftwareType or InventoryRule therefore breaks this lookup
			// without a compile error. The cast throws InvalidCastException unless the helper's
			// result really is an InventoryRule array.
			InventoryRule[] retVal = (InventoryRule[]) ElroLia.ServiceHelper.GetAssociatedResourcesForParent( softwareTypeId, "IsApplicableForSoftwareType", global::System.Type.GetType("ElroLia.SoftwareType"), global::System.Type.GetType("ElroLia.InventoryRule") , nsName , token);
			if (retVal.Length > 0)
			{
				return retVal[0];
			} else {
				return null;
			}
		}

		/// <summary>
		/// Only unwraps the Id. A null softwareType throws NullReferenceException before any
		/// service call is made.
		/// </summary>
		public void ClearIsApplicableForSoftwareType( ElroLia.SoftwareType softwareType , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			ClearIsApplicableForSoftwareTypeById( softwareType.Id , nsName , token );
		}

		/// <summary>
		/// Clears the one-to-one relation by looking up the current rule and breaking that single
		/// link. When no rule is linked, nothing is sent to the service.
		/// </summary>
		public void ClearIsApplicableForSoftwareTypeById(global::System.Guid softwareTypeId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			// The service is fetched before the lookup but used only for the break below; the
			// lookup goes through ServiceHelper on its own.
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );

			// The lookup returns only the first linked rule, so only that one link is named in the
			// break below.
			ElroLia.InventoryRule existingRelation = GetIsApplicableForSoftwareTypeById( softwareTypeId , nsName , token );
			if (existingRelation != null)
			{
				// The relation GUID comes from the same name string that the lookup passes to the
				// helper. If the two spellings differ, the break targets a different relation than
				// the one that was read.
				service.BreakAssociation(ElroLia.EnumHelper.GetGuidForEnum("IsApplicableForSoftwareType"), softwareTypeId, new global::System.Guid[]{ existingRelation.Id } );
			}
		}

		/// <summary>
		/// Passes both Ids on. A null softwareType or null isApplicable throws
		/// NullReferenceException before the clear runs.
		/// </summary>
		public void SetIsApplicableForSoftwareType(SoftwareType softwareType , ElroLia.InventoryRule isApplicable , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			SetIsApplicableForSoftwareTypeById( softwareType.Id , isApplicable.Id , nsName , token );
		}

		/// <summary>
		/// parentId is the software type Id and childId the InventoryRule Id. After this call the
		/// new rule replaces whichever rule the lookup found.
		/// </summary>
		public void SetIsApplicableForSoftwareTypeById(global::System.Guid parentId, global::System.Guid childId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );

			// Remove any existing relationship since this is a one to one relationship
			ClearIsApplicableForSoftwareTypeById( parentId , nsName , token );
			// Runs after the clear on purpose. Reversing the two steps would let the clear find
			// the rule just linked and break it again.
			service.FormAssociation(ElroLia.EnumHelper.GetGuidForEnum("IsApplicableForSoftwareType"), parentId , new global::System.Guid[]{ childId } );
		}
		/// <summary>
		/// Returns the whole array, unlike the IsApplicable getter, because this code treats
		/// DefaultPackageRuleForSoftwareType as a relation that can hold several rules.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForSoftwareType(SoftwareType softwareType , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			return GetDefaultPackageRuleForSoftwareTypeById( softwareType.Id , nsName , token );
		}

		public InventoryRule[] GetDefaultPackageRuleForSoftwareTypeById(global::System.Guid softwareTypeId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			// Casts the helper's result straight to InventoryRule[], so the returned array can be
			// empty and is never trimmed to one entry.
			return (InventoryRule[]) ElroLia.ServiceHelper.GetAssociatedResourcesForParent( softwareTypeId, "DefaultPackageRuleForSoftwareType", global::System.Type.GetType("ElroLia.SoftwareType"), global::System.Type.GetType("ElroLia.InventoryRule") , nsName , token);
		}

		public void ClearDefaultPackageRuleForSoftwareType( ElroLia.SoftwareType softwareType , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			ClearDefaultPackageRuleForSoftwareTypeById( softwareType.Id , nsName , token );
		}

		/// <summary>
		/// Breaks every link the lookup returns in one call. A null or empty result skips the
		/// service call. For example, three linked rules become a three-GUID array from
		/// BuildGuidsFromResources, sent in a single BreakAssociation.
		/// </summary>
		public void ClearDefaultPackageRuleForSoftwareTypeById(global::System.Guid softwareTypeId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );

			ElroLia.InventoryRule[] existingRelations = GetDefaultPackageRuleForSoftwareTypeById( softwareTypeId , nsName , token );
			if (existingRelations != null && existingRelations.Length > 0)
			{
				service.BreakAssociation(ElroLia.EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareType"), softwareTypeId, ElroLia.ServiceHelper.BuildGuidsFromResources(existingRelations) );
			}
		}

		/// <summary>
		/// Unlike Clear, this breaks only the given rules, converting them to their GUIDs first. A
		/// null softwareType throws before the ById form runs.
		/// </summary>
		public void RemoveDefaultPackageRuleForSoftwareType( ElroLia.InventoryRule[] defaultPackageRule , SoftwareType softwareType , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			RemoveDefaultPackageRuleForSoftwareTypeById( ElroLia.ServiceHelper.BuildGuidsFromResources(defaultPackageRule) , softwareType.Id , nsName , token );
		}

		/// <summary>
		/// No lookup is made, so the ids are sent as given, whether or not they are currently
		/// linked. A null or empty array skips the break, though the service is still fetched.
		/// </summary>
		public void RemoveDefaultPackageRuleForSoftwareTypeById(global::System.Guid[] defaultPackageRuleIds , global::System.Guid softwareTypeId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );

			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				service.BreakAssociation(ElroLia.EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareType"), softwareTypeId, defaultPackageRuleIds );
			}
		}

		public void SetDefaultPackageRuleForSoftwareType(SoftwareType softwareType , ElroLia.InventoryRule defaultPackageRule , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			SetDefaultPackageRuleForSoftwareTypeById( softwareType.Id , defaultPackageRule.Id , nsName , token );
		}

		/// <summary>
		/// Clears all existing default package rules before linking childId. Despite the
		/// many-valued getter, this Set leaves the new rule as the only one linked by this path, so
		/// it cannot add a rule while keeping the others.
		/// </summary>
		public void SetDefaultPackageRuleForSoftwareTypeById(global::System.Guid parentId, global::System.Guid childId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );
			// Remove any existing relationship first
			ClearDefaultPackageRuleForSoftwareTypeById( parentId , nsName , token );
			// One association of childId under parentId, formed after the clear so the clear
			// cannot remove it.
			service.FormAssociation(ElroLia.EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareType"), parentId , new global::System.Guid[]{ childId } );
		}

		/// <summary>
		/// Fetches the updates with the given ids, loading only the data classes listed in
		/// fetchDataWith, and casts the helper's result to SoftwareUpdate[].
		/// </summary>
		public SoftwareUpdate[] GetSoftwareUpdateByIds(global::System.Guid[] ids , SoftwareUpdateDataClasses[] fetchDataWith , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return (ElroLia.SoftwareUpdate[]) ElroLia.ServiceHelper.GetResourcesById( ids , fetchDataWith , global::System.Type.GetType("ElroLia.SoftwareUpdate") , nsName , token );
		}
		
		/// <summary>
		/// Returns every SoftwareUpdate resource the helper finds for this nsName, again loading
		/// only the data classes chosen in fetchDataWith.
		/// </summary>
		public SoftwareUpdate[] GetAllSoftwareUpdates(SoftwareUpdateDataClasses[] fetchDataWith , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return (ElroLia.SoftwareUpdate[]) ElroLia.ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.SoftwareUpdate") , fetchDataWith , nsName , token );
		}

		/// <summary>
		/// Persists a software update and returns its GUID. Dirty flags are cleared only after
		/// SaveResource returns, so an exception from the save leaves them set and a retry sends
		/// the same Audit rows again.
		/// </summary>
		public global::System.Guid SaveSoftwareUpdate(SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );
			// Create a new resource, if necessary
			bool newSoftwareUpdate = false;
			// Guid.Empty marks an unsaved resource. The flag set here later forces the Audit rows
			// to be sent even when Audit is not marked dirty.
			if( softwareUpdate.Id.Equals( global::System.Guid.Empty ) )
			{
				newSoftwareUpdate = true;
				// Creation passes only Name, Description and ParentFolderGUID. Audit rows are sent
				// later, by the SaveResource call below.
				ElroLia.SoftwareUpdate newlyCreatedResource = (ElroLia.SoftwareUpdate) ElroLia.ServiceHelper.CreateResource(
					softwareUpdate.Name,
					softwareUpdate.Description,
					softwareUpdate.ParentFolderGUID,
					global::System.Type.GetType("ElroLia.SoftwareUpdate") , nsName , token );
				// Store data generated when resource created
				softwareUpdate.SetProtectedInfo( "_id", newlyCreatedResource.Id );
				// The new id goes in through SetProtectedInfo, and the owner, creation date and
				// creator from the created resource are copied onto the caller's object. The
				// caller sees these values after the method returns, and the resource data built
				// below comes from the object after its Id has been stored.
				softwareUpdate.OwnerNSGUID = newlyCreatedResource.OwnerNSGUID;
				softwareUpdate.CreateDate = newlyCreatedResource.CreateDate;
				softwareUpdate.CreatedBy = newlyCreatedResource.CreatedBy;
			}

			// Save the resource
			Alvovio.Workflow.Core.ResourceModelService.ResourceData data = ElroLia.ServiceHelper.CreateResourceDataFromResource( softwareUpdate );
			// classData collects one DataClassData per data class to be saved; Audit is the only
			// class this method adds.
			global::System.Collections.ArrayList classData = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList dataRows = new global::System.Collections.ArrayList();
			Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassData;

			// Save the Audit Data
			if ( softwareUpdate.Audit != null && (newSoftwareUpdate || softwareUpdate.IsDirty( "Audit" )) )
			{
				// Audit rows are added only when the array is non-null and the update is either
				// new or has Audit marked dirty. Otherwise no data class is added and only the
				// resource data built above is saved.
				ElroLia.Audit[] allAudit = softwareUpdate.Audit;
				dataClassData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = ElroLia.EnumHelper.GetGuidForEnum("Audit");
				dataRows.Clear();
				// Null entries are skipped. For example, an Audit array of three records with one
				// null gives a DataClassData holding two rows.
				foreach (ElroLia.Audit record in allAudit)
				{
					if (record != null)
						dataRows.Add( record.MyDataRow );
				}

				// ArrayList.ToArray with an element type produces a typed DataClassRowData array.
				// It throws InvalidCastException if any MyDataRow is of another type.
				dataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]) dataRows.ToArray( typeof( Alvovio.Workflow.Core.ResourceModelService.DataClassRowData ) );
				classData.Add( dataClassData );
			}
			// Assigned even when no class was added, so ClassData becomes an empty array rather
			// than null.
			data.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[]) classData.ToArray( typeof( Alvovio.Workflow.Core.ResourceModelService.DataClassData ) );
			service.SaveResource( data );

			// Once the flags are cleared, a later save of an unchanged existing update sends no
			// Audit rows.
			softwareUpdate.ClearDirtyAttributes();

			// Now that the save has taken place, we can return this value
			return data.ResourceGUID;
		}

		/// <summary>
		/// Only unwraps the Id. A null softwareUpdate throws NullReferenceException before the
		/// service is fetched.
		/// </summary>
		public void DeleteSoftwareUpdate(SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			DeleteSoftwareUpdateById(softwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Deletes the resource by GUID with a single service call. No relation methods are called
		/// first, so any effect on the update's associations is left to the service.
		/// </summary>
		public void DeleteSoftwareUpdateById(global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );
			service.DeleteResource( softwareUpdateId );
		}

		public Culture[] GetApplicableLocaleForSoftwareUpdate(SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			return GetApplicableLocaleForSoftwareUpdateById( softwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Lists every Culture linked under ApplicableLocaleForSoftwareUpdate, with the update Id
		/// as the parent.
		/// </summary>
		public Culture[] GetApplicableLocaleForSoftwareUpdateById(global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			return (Culture[]) ElroLia.ServiceHelper.GetAssociatedResourcesForParent( softwareUpdateId, "ApplicableLocaleForSoftwareUpdate", global::System.Type.GetType("ElroLia.SoftwareUpdate"), global::System.Type.GetType("ElroLia.Culture") , nsName , token);
		}

		public void ClearApplicableLocaleForSoftwareUpdate( ElroLia.SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			ClearApplicableLocaleForSoftwareUpdateById( softwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Follows the many-valued Clear pattern: it reads all linked cultures, breaks them in one
		/// call, and skips the call when none are found.
		/// </summary>
		public void ClearApplicableLocaleForSoftwareUpdateById(global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );

			ElroLia.Culture[] existingRelations = GetApplicableLocaleForSoftwareUpdateById( softwareUpdateId , nsName , token );
			if (existingRelations != null && existingRelations.Length > 0)
			{
				service.BreakAssociation(ElroLia.EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareUpdate"), softwareUpdateId, ElroLia.ServiceHelper.BuildGuidsFromResources(existingRelations) );
			}
		}

		/// <summary>
		/// Converts the given cultures to GUIDs and breaks only those links; the update itself is
		/// reduced to its Id.
		/// </summary>
		public void RemoveApplicableLocaleForSoftwareUpdate( ElroLia.Culture[] applicableLocale , SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			RemoveApplicableLocaleForSoftwareUpdateById( ElroLia.ServiceHelper.BuildGuidsFromResources(applicableLocale) , softwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Sends the listed culture ids without checking that they are linked. A null or empty
		/// array means no break call.
		/// </summary>
		public void RemoveApplicableLocaleForSoftwareUpdateById(global::System.Guid[] applicableLocaleIds , global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );
			if (applicableLocaleIds != null && applicableLocaleIds.Length > 0)
			{
				service.BreakAssociation(ElroLia.EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareUpdate"), softwareUpdateId, applicableLocaleIds );
			}
		}

		public void SetApplicableLocaleForSoftwareUpdate(SoftwareUpdate softwareUpdate , ElroLia.Culture applicableLocale , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			SetApplicableLocaleForSoftwareUpdateById( softwareUpdate.Id , applicableLocale.Id , nsName , token );
		}

		/// <summary>
		/// Clear runs before FormAssociation, so setting a locale drops every locale linked before
		/// and leaves childId as the one linked here.
		/// </summary>
		public void SetApplicableLocaleForSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );

			// Remove any existing relationship first
			ClearApplicableLocaleForSoftwareUpdateById( parentId , nsName , token );
			service.FormAssociation(ElroLia.EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareUpdate"), parentId , new global::System.Guid[]{ childId } );
		}
		public Company GetVendorForSoftwareUpdate(SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			return GetVendorForSoftwareUpdateById( softwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Vendor is treated as one-to-one: the first linked Company is returned, or null when none
		/// is linked. Any further companies returned are ignored.
		/// </summary>
		public Company GetVendorForSoftwareUpdateById(global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Company[] retVal = (Company[]) ElroLia.ServiceHelper.GetAssociatedResourcesForParent( softwareUpdateId, "VendorForSoftwareUpdate", global::System.Type.GetType("ElroLia.SoftwareUpdate"), global::System.Type.GetType("ElroLia.Company") , nsName , token);
			if (retVal.Length > 0)
			{
				return retVal[0];
			} else {
				return null;
			}
		}

		public void ClearVendorForSoftwareUpdate( ElroLia.SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			ClearVendorForSoftwareUpdateById( softwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Looks up the current vendor and breaks only that link. With no vendor, nothing is sent
		/// to the service.
		/// </summary>
		public void ClearVendorForSoftwareUpdateById(global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );

			ElroLia.Company existingRelation = GetVendorForSoftwareUpdateById( softwareUpdateId , nsName , token );
			if (existingRelation != null)
			{
				service.BreakAssociation(ElroLia.EnumHelper.GetGuidForEnum("VendorForSoftwareUpdate"), softwareUpdateId, new global::System.Guid[]{ existingRelation.Id } );
			}
		}

		/// <summary>
		/// A null softwareUpdate or null vendor throws NullReferenceException before any service
		/// call.
		/// </summary>
		public void SetVendorForSoftwareUpdate(SoftwareUpdate softwareUpdate , ElroLia.Company vendor , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			SetVendorForSoftwareUpdateById( softwareUpdate.Id , vendor.Id , nsName , token );
		}

		/// <summary>
		/// parentId is the update and childId the Company. The clear first removes the vendor the
		/// lookup finds, so the update ends with the new vendor in its place.
		/// </summary>
		public void SetVendorForSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );

			// Remove any existing relationship since this is a one to one relationship
			ClearVendorForSoftwareUpdateById( parentId , nsName , token );
			service.FormAssociation(ElroLia.EnumHelper.GetGuidForEnum("VendorForSoftwareUpdate"), parentId , new global::System.Guid[]{ childId } );
		}
		public SoftwareUpdate[] GetSupercededSoftwareUpdateForSoftwareUpdate(SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			return GetSupercededSoftwareUpdateForSoftwareUpdateById( softwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Both ends of this relation are SoftwareUpdate. The given Id is passed as the parent, and
		/// the returned updates are its children under SupercededSoftwareUpdateForSoftwareUpdate.
		/// </summary>
		public SoftwareUpdate[] GetSupercededSoftwareUpdateForSoftwareUpdateById(global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			return (SoftwareUpdate[]) ElroLia.ServiceHelper.GetAssociatedResourcesForParent( softwareUpdateId, "SupercededSoftwareUpdateForSoftwareUpdate", global::System.Type.GetType("ElroLia.SoftwareUpdate"), global::System.Type.GetType("ElroLia.SoftwareUpdate") , nsName , token);
		}

		public void ClearSupercededSoftwareUpdateForSoftwareUpdate( ElroLia.SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			ClearSupercededSoftwareUpdateForSoftwareUpdateById( softwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Removes, in one call, every link from this update to the updates the lookup returns. It
		/// skips the call when there are none.
		/// </summary>
		public void ClearSupercededSoftwareUpdateForSoftwareUpdateById(global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );

			ElroLia.SoftwareUpdate[] existingRelations = GetSupercededSoftwareUpdateForSoftwareUpdateById( softwareUpdateId , nsName , token );
			if (existingRelations != null && existingRelations.Length > 0)
			{
				service.BreakAssociation(ElroLia.EnumHelper.GetGuidForEnum("SupercededSoftwareUpdateForSoftwareUpdate"), softwareUpdateId, ElroLia.ServiceHelper.BuildGuidsFromResources(existingRelations) );
			}
		}

		public void RemoveSupercededSoftwareUpdateForSoftwareUpdate( ElroLia.SoftwareUpdate[] supercededSoftwareUpdate , SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			// A null softwareUpdate throws before the conversion result is used; the given updates
			// are converted to their GUIDs.
			RemoveSupercededSoftwareUpdateForSoftwareUpdateById( ElroLia.ServiceHelper.BuildGuidsFromResources(supercededSoftwareUpdate) , softwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Breaks only the listed links, with no check against what is currently linked. A null or
		/// empty array skips the call.
		/// </summary>
		public void RemoveSupercededSoftwareUpdateForSoftwareUpdateById(global::System.Guid[] supercededSoftwareUpdateIds , global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );

			if (supercededSoftwareUpdateIds != null && supercededSoftwareUpdateIds.Length > 0)
			{
				service.BreakAssociation(ElroLia.EnumHelper.GetGuidForEnum("SupercededSoftwareUpdateForSoftwareUpdate"), softwareUpdateId, supercededSoftwareUpdateIds );
			}
		}

		public void SetSupercededSoftwareUpdateForSoftwareUpdate(SoftwareUpdate softwareUpdate , ElroLia.SoftwareUpdate supercededSoftwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			SetSupercededSoftwareUpdateForSoftwareUpdateById( softwareUpdate.Id , supercededSoftwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Because of the clear, linking one superseded update drops every other update this one
		/// supersedes. The link runs from parentId to childId only.
		/// </summary>
		public void SetSupercededSoftwareUpdateForSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );
			// Remove any existing relationship first
			ClearSupercededSoftwareUpdateForSoftwareUpdateById( parentId , nsName , token );
			service.FormAssociation(ElroLia.EnumHelper.GetGuidForEnum("SupercededSoftwareUpdateForSoftwareUpdate"), parentId , new global::System.Guid[]{ childId } );
		}
		public ComputerModel[] GetApplicableComputerModelForSoftwareUpdate(SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			return GetApplicableComputerModelForSoftwareUpdateById( softwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Computer models linked to the update as a many-valued relation; the array can be empty.
		/// </summary>
		public ComputerModel[] GetApplicableComputerModelForSoftwareUpdateById(global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			return (ComputerModel[]) ElroLia.ServiceHelper.GetAssociatedResourcesForParent( softwareUpdateId, "ApplicableComputerModelForSoftwareUpdate", global::System.Type.GetType("ElroLia.SoftwareUpdate"), global::System.Type.GetType("ElroLia.ComputerModel") , nsName , token);
		}

		public void ClearApplicableComputerModelForSoftwareUpdate( ElroLia.SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			ClearApplicableComputerModelForSoftwareUpdateById( softwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Breaks all linked computer models in one call. A null or empty lookup result makes no
		/// service call.
		/// </summary>
		public void ClearApplicableComputerModelForSoftwareUpdateById(global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );

			ElroLia.ComputerModel[] existingRelations = GetApplicableComputerModelForSoftwareUpdateById( softwareUpdateId , nsName , token );
			if (existingRelations != null && existingRelations.Length > 0)
			{
				service.BreakAssociation(ElroLia.EnumHelper.GetGuidForEnum("ApplicableComputerModelForSoftwareUpdate"), softwareUpdateId, ElroLia.ServiceHelper.BuildGuidsFromResources(existingRelations) );
			}
		}

		public void RemoveApplicableComputerModelForSoftwareUpdate( ElroLia.ComputerModel[] applicableComputerModel , SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			RemoveApplicableComputerModelForSoftwareUpdateById( ElroLia.ServiceHelper.BuildGuidsFromResources(applicableComputerModel) , softwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Breaks only the given model links. A null or empty array skips the call, though the
		/// service is still fetched.
		/// </summary>
		public void RemoveApplicableComputerModelForSoftwareUpdateById(global::System.Guid[] applicableComputerModelIds , global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );
			if (applicableComputerModelIds != null && applicableComputerModelIds.Length > 0)
			{
				service.BreakAssociation(ElroLia.EnumHelper.GetGuidForEnum("ApplicableComputerModelForSoftwareUpdate"), softwareUpdateId, applicableComputerModelIds );
			}
		}

		public void SetApplicableComputerModelForSoftwareUpdate(SoftwareUpdate softwareUpdate , ElroLia.ComputerModel applicableComputerModel , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			SetApplicableComputerModelForSoftwareUpdateById( softwareUpdate.Id , applicableComputerModel.Id , nsName , token );
		}

		/// <summary>
		/// The clear first removes every linked computer model, so this replaces the set with the
		/// single model childId.
		/// </summary>
		public void SetApplicableComputerModelForSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );
			// Remove any existing relationship first
			ClearApplicableComputerModelForSoftwareUpdateById( parentId , nsName , token );
			service.FormAssociation(ElroLia.EnumHelper.GetGuidForEnum("ApplicableComputerModelForSoftwareUpdate"), parentId , new global::System.Guid[]{ childId } );
		}
		public SoftwareUpdate[] GetConflictingSoftwareUpdateForSoftwareUpdate(SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			return GetConflictingSoftwareUpdateForSoftwareUpdateById( softwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// A self-relation like the superseded one: parent and children are all SoftwareUpdate, and
		/// the given update is the parent in the lookup.
		/// </summary>
		public SoftwareUpdate[] GetConflictingSoftwareUpdateForSoftwareUpdateById(global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			return (SoftwareUpdate[]) ElroLia.ServiceHelper.GetAssociatedResourcesForParent( softwareUpdateId, "ConflictingSoftwareUpdateForSoftwareUpdate", global::System.Type.GetType("ElroLia.SoftwareUpdate"), global::System.Type.GetType("ElroLia.SoftwareUpdate") , nsName , token);
		}

		public void ClearConflictingSoftwareUpdateForSoftwareUpdate( ElroLia.SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			ClearConflictingSoftwareUpdateForSoftwareUpdateById( softwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Reads all conflicting updates linked from this one and breaks those links together. It
		/// makes no call when the lookup finds none.
		/// </summary>
		public void ClearConflictingSoftwareUpdateForSoftwareUpdateById(global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );

			ElroLia.SoftwareUpdate[] existingRelations = GetConflictingSoftwareUpdateForSoftwareUpdateById( softwareUpdateId , nsName , token );
			if (existingRelations != null && existingRelations.Length > 0)
			{
				service.BreakAssociation(ElroLia.EnumHelper.GetGuidForEnum("ConflictingSoftwareUpdateForSoftwareUpdate"), softwareUpdateId, ElroLia.ServiceHelper.BuildGuidsFromResources(existingRelations) );
			}
		}

		public void RemoveConflictingSoftwareUpdateForSoftwareUpdate( ElroLia.SoftwareUpdate[] conflictingSoftwareUpdate , SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			RemoveConflictingSoftwareUpdateForSoftwareUpdateById( ElroLia.ServiceHelper.BuildGuidsFromResources(conflictingSoftwareUpdate) , softwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Sends the given ids straight to BreakAssociation with no lookup. A null or empty array
		/// skips the call.
		/// </summary>
		public void RemoveConflictingSoftwareUpdateForSoftwareUpdateById(global::System.Guid[] conflictingSoftwareUpdateIds , global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );

			if (conflictingSoftwareUpdateIds != null && conflictingSoftwareUpdateIds.Length > 0)
			{
				service.BreakAssociation(ElroLia.EnumHelper.GetGuidForEnum("ConflictingSoftwareUpdateForSoftwareUpdate"), softwareUpdateId, conflictingSoftwareUpdateIds );
			}
		}

		public void SetConflictingSoftwareUpdateForSoftwareUpdate(SoftwareUpdate softwareUpdate , ElroLia.SoftwareUpdate conflictingSoftwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			SetConflictingSoftwareUpdateForSoftwareUpdateById( softwareUpdate.Id , conflictingSoftwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Clears every conflicting update linked from parentId first. It then forms only the
		/// parentId to childId link, not the reverse one.
		/// </summary>
		public void SetConflictingSoftwareUpdateForSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );
			// Remove any existing relationship first
			ClearConflictingSoftwareUpdateForSoftwareUpdateById( parentId , nsName , token );
			service.FormAssociation(ElroLia.EnumHelper.GetGuidForEnum("ConflictingSoftwareUpdateForSoftwareUpdate"), parentId , new global::System.Guid[]{ childId } );
		}
		public SoftwareRelease[] GetApplicableSoftwareReleaseForSoftwareUpdate(SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			return GetApplicableSoftwareReleaseForSoftwareUpdateById( softwareUpdate.Id , nsName , token );
		}

		public SoftwareRelease[] GetApplicableSoftwareReleaseForSoftwareUpdateById(global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			// Software releases linked to the update under
			// ApplicableSoftwareReleaseForSoftwareUpdate, cast to SoftwareRelease[].
			return (SoftwareRelease[]) ElroLia.ServiceHelper.GetAssociatedResourcesForParent( softwareUpdateId, "ApplicableSoftwareReleaseForSoftwareUpdate", global::System.Type.GetType("ElroLia.SoftwareUpdate"), global::System.Type.GetType("ElroLia.SoftwareRelease") , nsName , token);
		}

		public void ClearApplicableSoftwareReleaseForSoftwareUpdate( ElroLia.SoftwareUpdate softwareUpdate , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			ClearApplicableSoftwareReleaseForSoftwareUpdateById( softwareUpdate.Id , nsName , token );
		}

		/// <summary>
		/// Breaks every linked release in one call. A null or empty lookup result makes no service
		/// call.
		/// </summary>
		public void ClearApplicableSoftwareReleaseForSoftwareUpdateById(global::System.Guid softwareUpdateId , string nsName , LogicBase.Components.Default.Security.ProxySecurityToken token){
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ElroLia.ServiceHelper.GetService( nsName , token );

			ElroLia.SoftwareRelease[] existingRelations = GetApplicableSoftwareReleaseForSoftwareUpdateById( softwareUpdateId , nsName , token );
			if (existingRelations != null && existingRelations.Length > 0)
			{
				service.BreakAssociation(ElroLia.EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForSoftwareUpdate"), softwareUpdateId, ElroLia.ServiceHelper.BuildGuidsFromResources(existingRelations) );
			}
		}
	}
}
