/*
 * Exposes web-service methods that read and change stock rooms, subnets and the associations of
 * stock rooms and software update execution codes. Every method gets a ResourceModelService from
 * ServiceHelper for the given namespace name and token on each call. Each association kind has a
 * Get, Clear and Set method, plus Remove for the multi-valued DefaultPackageRule kinds, and each
 * object-taking overload only forwards the object's Id to its ById twin. Set calls Clear, and the
 * Clear methods shown look the link up first, so one Set makes a lookup, a break and a form
 * against the server in that order. SaveStockRoom creates the resource first when its Id is empty,
 * then sends only the data classes that are new or marked dirty.
 */
using System;
using System.Collections;

namespace ElroLia
{
    using Alvovio.Workflow.Core;
    using Alvovio.Workflow.Core.ResourceModelService;
    using LogicBase.Components.Default.Security;

    public partial class ResourceService : global::System.Web.Services.WebService
	{
		/// <summary>
		/// Breaks the IsInstalled link that GetIsInstalledForSoftwareUpdateExecutionCodeById
		/// reports for this code. Only the one rule that lookup returns is unlinked, so the
		/// association name given to EnumHelper must match the one that lookup searches.
		/// </summary>
		public void ClearIsInstalledForSoftwareUpdateExecutionCodeById(global::System.Guid softwareUpdateExecutionCodeId, String nsName, ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

			// Get the Associated Resouce (By its id) and break the
			//	association
			InventoryRule associatedResource = this.GetIsInstalledForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCodeId, nsName, token);
			// Null means no rule is linked, and the method then returns without a server call.
			// This lets Set call Clear unconditionally, even on a code that has never been linked.
			if(associatedResource != null)
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsInstalledForSoftwareUpdateExecutionCode"),
					softwareUpdateExecutionCodeId,
					new Guid[] {associatedResource.Id});
		}

		/// <summary>
		/// A null argument for either object throws NullReferenceException on the Id access before
		/// any service is contacted.
		/// </summary>
		public void SetIsInstalledForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode,
																InventoryRule isInstalled,
																String nsName,
																ProxySecurityToken token)
		{
			SetIsInstalledForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, isInstalled.Id, nsName, token);
		}

		/// <summary>
		/// Replaces whatever IsInstalled rule is linked to parentId with childId, so a repeated Set
		/// swaps the link rather than adding another.
		/// </summary>
		public void SetIsInstalledForSoftwareUpdateExecutionCodeById(Guid parentId,
																	Guid childId,
																	String nsName,
																	ProxySecurityToken token)
		{
			// This service instance is used only for FormAssociation; the Clear call below gets
			// its own.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

			// Reset / Clear the existing Association
			ClearIsInstalledForSoftwareUpdateExecutionCodeById(parentId, nsName, token);

			// Create the new Association
			resourceModelService.FormAssociation(
				EnumHelper.GetGuidForEnum("IsInstalledForSoftwareUpdateExecutionCode"),
				parentId,
				new Guid[] {childId}
			);
		}

		/// <summary>
		/// Forwards the code's Id; the result is the first linked InventoryRule or null.
		/// </summary>
		public InventoryRule GetIsApplicableForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode,
																			String nsName,
																			ProxySecurityToken token)
		{
			return GetIsApplicableForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token);
		}

		/// <summary>
		/// Asks ServiceHelper for all InventoryRule children of this parent under the IsApplicable
		/// association name. Type.GetType with a name that has no assembly part searches only the
		/// calling assembly and the core library, so both types must live in this assembly or the
		/// lookup gets null types.
		/// </summary>
		public InventoryRule GetIsApplicableForSoftwareUpdateExecutionCodeById(global::System.Guid softwareUpdateExecutionCodeId,
															String nsName,
															ProxySecurityToken token)
		{
			InventoryRule[] associatedResources =
				(InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				softwareUpdateExecutionCodeId,
				"IsApplicableForSoftwareUpdateExecutionCode",
				Type.GetType("ElroLia.SoftwareUpdateExecutionCode"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName,
				token);

			// Only element zero is returned. Linked children [r1, r2] give r1, one child gives
			// that child, and none gives null.
			if(associatedResources.Length>0)
				return (InventoryRule)associatedResources[0];
			else
				return null;
		}

		/// <summary>
		/// Same as the ById form, after reading the Id from the object.
		/// </summary>
		public void ClearIsApplicableForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode,
															String nsName,
															ProxySecurityToken token)
		{
			ClearIsApplicableForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token);
		}

		/// <summary>
		/// Unlinks only the rule that GetIsApplicableForSoftwareUpdateExecutionCodeById returns,
		/// which is element zero of the linked children.
		/// </summary>
		public void ClearIsApplicableForSoftwareUpdateExecutionCodeById(global::System.Guid softwareUpdateExecutionCodeId,
															String nsName,
															ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

			// Get the Associated Resouce (By its id) and break the
			//	association
			InventoryRule associatedResource = this.GetIsApplicableForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCodeId, nsName, token);
			// Skipping the break when nothing is linked keeps a first-time Set from sending a
			// break request for a link that does not exist.
			if(associatedResource != null)
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsApplicableForSoftwareUpdateExecutionCode"),
					softwareUpdateExecutionCodeId,
					new Guid[] {associatedResource.Id});
		}

		public void SetIsApplicableForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode,
																InventoryRule isApplicable,
																String nsName,
																ProxySecurityToken token)
		{
			SetIsApplicableForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, isApplicable.Id, nsName, token);
		}

		/// <summary>
		/// Clear must run before FormAssociation. If it ran after, its lookup could return the link
		/// just formed and break it.
		/// </summary>
		public void SetIsApplicableForSoftwareUpdateExecutionCodeById(Guid parentId,
																	Guid childId,
																	String nsName,
																	ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

			// Reset / Clear the existing Association
			ClearIsApplicableForSoftwareUpdateExecutionCodeById(parentId, nsName, token);

			// Create the new Association
			resourceModelService.FormAssociation(
				EnumHelper.GetGuidForEnum("IsApplicableForSoftwareUpdateExecutionCode"),
				parentId,
				new Guid[] {childId}
			);
		}

		/// <summary>
		/// Unlike the single-valued kinds, DefaultPackageRule hands back the whole array of linked
		/// rules.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode,
																String nsName,
																ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token);
		}

		public InventoryRule[] GetDefaultPackageRuleForSoftwareUpdateExecutionCodeById(global::System.Guid softwareUpdateExecutionCodeId,
															String nsName,
															ProxySecurityToken token)
		{
			// ServiceHelper's array is cast to InventoryRule[] and returned with no first-element
			// pick, so callers see every linked rule, possibly none.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				softwareUpdateExecutionCodeId,
				"DefaultPackageRuleForSoftwareUpdateExecutionCode",
				Type.GetType("ElroLia.SoftwareUpdateExecutionCode"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName,
				token);
		}

		public void ClearDefaultPackageRuleForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode,
																String nsName,
																ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token);
		}

		/// <summary>
		/// Unlinks every rule the Get method reports in one BreakAssociation call, turning the
		/// resource array into an id array through ServiceHelper.
		/// </summary>
		public void ClearDefaultPackageRuleForSoftwareUpdateExecutionCodeById(global::System.Guid softwareUpdateExecutionCodeId,
															String nsName,
															ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			// Get the Associated Resource (By its id) and break the
			//	association
			InventoryRule[] associatedResources = this.GetDefaultPackageRuleForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCodeId, nsName, token);
			// Null and empty arrays both count as nothing linked, so no break request is sent.
			if ((associatedResources != null) && (associatedResources.Length > 0))
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareUpdateExecutionCode"),
					softwareUpdateExecutionCodeId,
					ServiceHelper.BuildGuidsFromResources(associatedResources));
		}

		/// <summary>
		/// Builds the id array from the given rules and delegates. Only those rules are unlinked,
		/// and any others stay linked.
		/// </summary>
		public void RemoveDefaultPackageRuleForSoftwareUpdateExecutionCode(InventoryRule[] defaultPackageRule,
															 SoftwareUpdateExecutionCode softwareUpdateExecutionCode,
															 String nsName,
															 ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForSoftwareUpdateExecutionCodeById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareUpdateExecutionCode.Id, nsName, token);
		}

		/// <summary>
		/// Breaks only the listed ids, with no lookup first. For example, if rules A, B and C are
		/// linked and ids [A, C] are passed, only B stays linked.
		/// </summary>
		public void RemoveDefaultPackageRuleForSoftwareUpdateExecutionCodeById(Guid[] defaultPackageRuleIds,
															 Guid softwareUpdateExecutionCodeId,
															 String nsName,
															 ProxySecurityToken token)
		{
			// A null or empty id list skips the server call, although the service has already been
			// obtained.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			// Remove the Associations on the server
			if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareUpdateExecutionCode"),
					softwareUpdateExecutionCodeId,
					defaultPackageRuleIds);
		}

		public void SetDefaultPackageRuleForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode,
																InventoryRule defaultPackageRule,
																String nsName,
																ProxySecurityToken token)
		{
			SetDefaultPackageRuleForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, defaultPackageRule.Id, nsName, token);
		}

		/// <summary>
		/// Even on this multi-valued kind, Set clears every existing link first. It therefore
		/// replaces the whole set with the single rule childId rather than adding to it.
		/// </summary>
		public void SetDefaultPackageRuleForSoftwareUpdateExecutionCodeById(Guid parentId,
																	Guid childId,
																	String nsName,
																	ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			// Reset / Clear the existing Association
			ClearDefaultPackageRuleForSoftwareUpdateExecutionCodeById(parentId, nsName, token);

			// Create the new Association
			resourceModelService.FormAssociation(
				EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareUpdateExecutionCode"),
				parentId,
				new Guid[] {childId}
			);
		}

		/// <summary>
		/// Loads the stock rooms with the given ids; fetchDataWith names the data classes to fill
		/// in on each one.
		/// </summary>
		public StockRoom[] GetStockRoomByIds(global::System.Guid[] ids, StockRoomDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token)
		{
			// The untyped helper result is cast to StockRoom[], so the helper must build an array
			// of exactly that element type or the cast throws InvalidCastException.
			return (StockRoom[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.StockRoom"), nsName, token);
		}

		/// <summary>
		/// Returns every StockRoom resource ServiceHelper finds for nsName, with the requested data
		/// classes filled in.
		/// </summary>
		public StockRoom[] GetAllStockRooms(StockRoomDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token)
		{
			return (StockRoom[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.StockRoom"), fetchDataWith, nsName, token);
		}

		/// <summary>
		/// Creates or updates a stock room and returns its GUID. A Guid.Empty Id marks a new room:
		/// CreateResource makes it on the server first, its server fields are copied onto the
		/// caller's object, and the data classes are then packed into a ResourceData and sent with
		/// SaveResource.
		/// </summary>
		public Guid SaveStockRoom(StockRoom stockRoom, String nsName, ProxySecurityToken token)
		{
			// Obtain the ResourceModelService for the specified NameSpace
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			// isNew forces every non-null data class into the save whatever its dirty flags say,
			// because CreateResource was given only name, description and parent folder.
			bool isNew = false;
			//  Check whether to create a new Resource or use an existing one
			if(stockRoom.Id.Equals(Guid.Empty))
			{
				isNew = true;
				// Only name, description and parent folder go to CreateResource. Everything else
				// in stockRoom reaches the server through the SaveResource call below.
				StockRoom resource =
						(StockRoom)ServiceHelper.CreateResource(
							stockRoom.Name,
							stockRoom.Description,
							stockRoom.ParentFolderGUID,
							Type.GetType("ElroLia.StockRoom"),
							nsName,
							token);

				// Update the properties of the original StockRoom object
				//   (Prevents ASA Exception during Re-save of unmodified StockRoom object)
				stockRoom.SetProtectedInfo("_id", resource.Id);
				// These server values overwrite the caller's fields, so the passed object is
				// changed in place and a later Save of it takes the update path.
				stockRoom.OwnerNSGUID = resource.OwnerNSGUID;
				stockRoom.CreateDate = resource.CreateDate;
				stockRoom.CreatedBy = resource.CreatedBy;
			}
			//  Get the ResourceData from the StockRoom
			Alvovio.Workflow.Core.ResourceModelService.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(stockRoom);

			// Construct a List of DataClasses
			ArrayList dataClassList = new ArrayList();
			// One row list is reused for every data class. Clear empties it before each block, and
			// ToArray copies the rows out, so clearing it later leaves arrays already stored
			// unchanged.
			ArrayList dataClassRowList = new ArrayList();


			// Audit
			if((stockRoom.Audit != null) && (isNew || stockRoom.IsDirty("Audit")))
			{
				// Reached when Audit is non-null and the room is new or Audit is dirty. A null
				// array skips the class entirely, so nothing for Audit is sent.
				Audit[] Audits = stockRoom.Audit;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				// The GUID is looked up from the same string used as DataClassName, so changing
				// one without the other would send mismatched data.
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				dataClassRowList.Clear();
				// Null entries are dropped, so an array [a1, null, a2] gives two rows.
				foreach(Audit audit in Audits)
					if(audit != null) dataClassRowList.Add(audit.MyDataRow);
				// ToArray with an element type gives the DataClassRowData[] that DataRows expects.
				// A row object not of that type would make it throw InvalidCastException.
				dataClassData.DataRows =
					(DataClassRowData[])dataClassRowList.ToArray(typeof(DataClassRowData));
				dataClassList.Add(dataClassData);
			}


			// StockOrderDetails
			if((stockRoom.StockOrderDetails != null) && (isNew || stockRoom.IsDirty("StockOrderDetails")))
			{
				// Same packing as Audit, for StockOrderDetails. An existing room whose only dirty
				// class is this one sends a ClassData holding just this entry.
				StockOrderDetails[] StockOrderDetails = stockRoom.StockOrderDetails;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "StockOrderDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("StockOrderDetails");
				dataClassRowList.Clear();
				foreach(StockOrderDetails stockOrderDetails in StockOrderDetails)
					if(stockOrderDetails != null) dataClassRowList.Add(stockOrderDetails.MyDataRow);
				dataClassData.DataRows =
					(DataClassRowData[])dataClassRowList.ToArray(typeof(DataClassRowData));
				dataClassList.Add(dataClassData);
			}


			// ConsumablesInStock
			if((stockRoom.ConsumablesInStock != null) && (isNew || stockRoom.IsDirty("ConsumablesInStock")))
			{
				// Worked case: a new room with Audit [a1, null, a2], StockOrderDetails null and
				// ConsumablesInStock [c1, c2] ends with a two-entry ClassData, Audit with two rows
				// and ConsumablesInStock with two rows.
				ConsumablesInStock[] ConsumablesInStock = stockRoom.ConsumablesInStock;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "ConsumablesInStock";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ConsumablesInStock");
				dataClassRowList.Clear();
				foreach(ConsumablesInStock consumablesInStock in ConsumablesInStock)
					if(consumablesInStock != null) dataClassRowList.Add(consumablesInStock.MyDataRow);
				dataClassData.DataRows =
					(DataClassRowData[])dataClassRowList.ToArray(typeof(DataClassRowData));
				dataClassList.Add(dataClassData);
			}


			// Update the DataClassData for the ResourceData
			resourceData.ClassData =
				(DataClassData[])dataClassList.ToArray(typeof(DataClassData));

			// Save the Resource
			resourceModelService.SaveResource(resourceData);
			// Reset the dirty state
			stockRoom.ClearDirtyAttributes();
			// ClearDirtyAttributes runs only after SaveResource returns, so if the save throws,
			// the dirty flags remain and a retry resends the same classes. The GUID comes from
			// resourceData, which was built from stockRoom after any new id was set on it.
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Deletes by Id alone. Associations such as Manager or Location are not cleared here
		/// before the delete.
		/// </summary>
		public void DeleteStockRoom(StockRoom stockRoom, String nsName, ProxySecurityToken token)
		{
			DeleteStockRoomById(stockRoom.Id, nsName, token);
		}

		public void DeleteStockRoomById(global::System.Guid stockRoomId, String nsName, ProxySecurityToken token)
		{
			// The room is removed with a single DeleteResource call on the service for nsName.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			// Delete the Resource in the DB
			resourceModelService.DeleteResource(stockRoomId);
		}

		public User GetManagerForStockRoom(StockRoom stockRoom,
																String nsName,
																ProxySecurityToken token)
		{
			return GetManagerForStockRoomById(stockRoom.Id, nsName, token);
		}

		/// <summary>
		/// Looks up the ManagerForStockRoom link by asking for User children of the StockRoom
		/// parent.
		/// </summary>
		public User GetManagerForStockRoomById(global::System.Guid stockRoomId,
															String nsName,
															ProxySecurityToken token)
		{
			User[] associatedResources =
				(User[])ServiceHelper.GetAssociatedResourcesForParent(
				stockRoomId,
				"ManagerForStockRoom",
				Type.GetType("ElroLia.StockRoom"),
				Type.GetType("ElroLia.User"),
				nsName,
				token);

			// Only the first User is returned, and no link gives null.
			if(associatedResources.Length>0)
				return (User)associatedResources[0];
			else
				return null;
		}

		public void ClearManagerForStockRoom(StockRoom stockRoom,
															String nsName,
															ProxySecurityToken token)
		{
			ClearManagerForStockRoomById(stockRoom.Id, nsName, token);
		}

		/// <summary>
		/// Unlinks the user that GetManagerForStockRoomById reports, or does nothing when it
		/// reports null.
		/// </summary>
		public void ClearManagerForStockRoomById(global::System.Guid stockRoomId,
															String nsName,
															ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

			// Get the Associated Resouce (By its id) and break the
			//	association
			User associatedResource = this.GetManagerForStockRoomById(stockRoomId, nsName, token);
			if(associatedResource != null)
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("ManagerForStockRoom"),
					stockRoomId,
					new Guid[] {associatedResource.Id});
		}

		public void SetManagerForStockRoom(StockRoom stockRoom,
																User manager,
																String nsName,
																ProxySecurityToken token)
		{
			SetManagerForStockRoomById(stockRoom.Id, manager.Id, nsName, token);
		}

		/// <summary>
		/// Replaces the manager: Clear drops the current user link, then FormAssociation links
		/// childId.
		/// </summary>
		public void SetManagerForStockRoomById(Guid parentId,
																	Guid childId,
																	String nsName,
																	ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

			// Reset / Clear the existing Association
			ClearManagerForStockRoomById(parentId, nsName, token);

			// Create the new Association
			resourceModelService.FormAssociation(
				EnumHelper.GetGuidForEnum("ManagerForStockRoom"),
				parentId,
				new Guid[] {childId}
			);
		}

		public Location GetLocationForStockRoom(StockRoom stockRoom,
																String nsName,
																ProxySecurityToken token)
		{
			return GetLocationForStockRoomById(stockRoom.Id, nsName, token);
		}

		/// <summary>
		/// Same lookup pattern as the manager, but for Location children under
		/// LocationForStockRoom.
		/// </summary>
		public Location GetLocationForStockRoomById(global::System.Guid stockRoomId,
															String nsName,
															ProxySecurityToken token)
		{
			Location[] associatedResources =
				(Location[])ServiceHelper.GetAssociatedResourcesForParent(
				stockRoomId,
				"LocationForStockRoom",
				Type.GetType("ElroLia.StockRoom"),
				Type.GetType("ElroLia.Location"),
				nsName,
				token);

			// The first Location wins, and an empty result gives null.
			if(associatedResources.Length>0)
				return (Location)associatedResources[0];
			else
				return null;
		}

		public void ClearLocationForStockRoom(StockRoom stockRoom,
															String nsName,
															ProxySecurityToken token)
		{
			ClearLocationForStockRoomById(stockRoom.Id, nsName, token);
		}

		/// <summary>
		/// Breaks only the Location that the lookup returns, using the same association name the
		/// lookup used.
		/// </summary>
		public void ClearLocationForStockRoomById(global::System.Guid stockRoomId,
															String nsName,
															ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

			// Get the Associated Resouce (By its id) and break the
			//	association
			Location associatedResource = this.GetLocationForStockRoomById(stockRoomId, nsName, token);
			if(associatedResource != null)
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("LocationForStockRoom"),
					stockRoomId,
					new Guid[] {associatedResource.Id});
		}

		public void SetLocationForStockRoom(StockRoom stockRoom,
																Location location,
																String nsName,
																ProxySecurityToken token)
		{
			SetLocationForStockRoomById(stockRoom.Id, location.Id, nsName, token);
		}

		/// <summary>
		/// Clearing before forming keeps a repeated Set from leaving the old location linked beside
		/// the new one.
		/// </summary>
		public void SetLocationForStockRoomById(Guid parentId,
																	Guid childId,
																	String nsName,
																	ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

			// Reset / Clear the existing Association
			ClearLocationForStockRoomById(parentId, nsName, token);

			// Create the new Association
			resourceModelService.FormAssociation(
				EnumHelper.GetGuidForEnum("LocationForStockRoom"),
				parentId,
				new Guid[] {childId}
			);
		}

		public InventoryRule GetIsInstalledForStockRoom(StockRoom stockRoom,
																			String nsName,
																			ProxySecurityToken token)
		{
			return GetIsInstalledForStockRoomById(stockRoom.Id, nsName, token);
		}

		/// <summary>
		/// InventoryRule links on a stock room use association names distinct from the
		/// execution-code ones above, so the two parent kinds are stored and cleared separately.
		/// </summary>
		public InventoryRule GetIsInstalledForStockRoomById(global::System.Guid stockRoomId,
															String nsName,
															ProxySecurityToken token)
		{
			InventoryRule[] associatedResources =
				(InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				stockRoomId,
				"IsInstalledForStockRoom",
				Type.GetType("ElroLia.StockRoom"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName,
				token);

			// Element zero or null, as in the other single-valued lookups.
			if(associatedResources.Length>0)
				return (InventoryRule)associatedResources[0];
			else
				return null;
		}

		public void ClearIsInstalledForStockRoom(StockRoom stockRoom,
															String nsName,
															ProxySecurityToken token)
		{
			ClearIsInstalledForStockRoomById(stockRoom.Id, nsName, token);
		}

		/// <summary>
		/// Unlinks the one rule that GetIsInstalledForStockRoomById reports, or nothing when it
		/// reports null.
		/// </summary>
		public void ClearIsInstalledForStockRoomById(global::System.Guid stockRoomId,
															String nsName,
															ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

			// Get the Associated Resouce (By its id) and break the
			//	association
			InventoryRule associatedResource = this.GetIsInstalledForStockRoomById(stockRoomId, nsName, token);
			if(associatedResource != null)
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsInstalledForStockRoom"),
					stockRoomId,
					new Guid[] {associatedResource.Id});
		}

		public void SetIsInstalledForStockRoom(StockRoom stockRoom,
																InventoryRule isInstalled,
																String nsName,
																ProxySecurityToken token)
		{
			SetIsInstalledForStockRoomById(stockRoom.Id, isInstalled.Id, nsName, token);
		}

		/// <summary>
		/// Clear then form, so the IsInstalled link of this room is replaced by childId.
		/// </summary>
		public void SetIsInstalledForStockRoomById(Guid parentId,
																	Guid childId,
																	String nsName,
																	ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

			// Reset / Clear the existing Association
			ClearIsInstalledForStockRoomById(parentId, nsName, token);

			// Create the new Association
			resourceModelService.FormAssociation(
				EnumHelper.GetGuidForEnum("IsInstalledForStockRoom"),
				parentId,
				new Guid[] {childId}
			);
		}

		public InventoryRule GetIsApplicableForStockRoom(StockRoom stockRoom,
																			String nsName,
																			ProxySecurityToken token)
		{
			return GetIsApplicableForStockRoomById(stockRoom.Id, nsName, token);
		}

		/// <summary>
		/// Reads IsApplicableForStockRoom children; only the first is returned below.
		/// </summary>
		public InventoryRule GetIsApplicableForStockRoomById(global::System.Guid stockRoomId,
															String nsName,
															ProxySecurityToken token)
		{
			InventoryRule[] associatedResources =
				(InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				stockRoomId,
				"IsApplicableForStockRoom",
				Type.GetType("ElroLia.StockRoom"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName,
				token);

			if(associatedResources.Length>0)
				return (InventoryRule)associatedResources[0];
			else
				return null;
		}

		public void ClearIsApplicableForStockRoom(StockRoom stockRoom,
															String nsName,
															ProxySecurityToken token)
		{
			ClearIsApplicableForStockRoomById(stockRoom.Id, nsName, token);
		}

		/// <summary>
		/// Unlinks the one rule that GetIsApplicableForStockRoomById reports, or nothing when it
		/// reports null.
		/// </summary>
		public void ClearIsApplicableForStockRoomById(global::System.Guid stockRoomId,
															String nsName,
															ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

			// Get the Associated Resouce (By its id) and break the
			//	association
			InventoryRule associatedResource = this.GetIsApplicableForStockRoomById(stockRoomId, nsName, token);
			if(associatedResource != null)
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsApplicableForStockRoom"),
					stockRoomId,
					new Guid[] {associatedResource.Id});
		}

		public void SetIsApplicableForStockRoom(StockRoom stockRoom,
																InventoryRule isApplicable,
																String nsName,
																ProxySecurityToken token)
		{
			SetIsApplicableForStockRoomById(stockRoom.Id, isApplicable.Id, nsName, token);
		}

		/// <summary>
		/// Clear then form replaces the IsApplicable rule of this room with childId.
		/// </summary>
		public void SetIsApplicableForStockRoomById(Guid parentId,
																	Guid childId,
																	String nsName,
																	ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);

			// Reset / Clear the existing Association
			ClearIsApplicableForStockRoomById(parentId, nsName, token);

			// Create the new Association
			resourceModelService.FormAssociation(
				EnumHelper.GetGuidForEnum("IsApplicableForStockRoom"),
				parentId,
				new Guid[] {childId}
			);
		}

		public InventoryRule[] GetDefaultPackageRuleForStockRoom(StockRoom stockRoom,
																String nsName,
																ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForStockRoomById(stockRoom.Id, nsName, token);
		}

		/// <summary>
		/// Returns every rule linked by DefaultPackageRuleForStockRoom, with no first-element pick.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForStockRoomById(global::System.Guid stockRoomId,
															String nsName,
															ProxySecurityToken token)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				stockRoomId,
				"DefaultPackageRuleForStockRoom",
				Type.GetType("ElroLia.StockRoom"),
				Type.GetType("ElroLia.InventoryRule"),
				nsName,
				token);
		}

		public void ClearDefaultPackageRuleForStockRoom(StockRoom stockRoom,
																String nsName,
																ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForStockRoomById(stockRoom.Id, nsName, token);
		}

		/// <summary>
		/// All linked default package rules are broken in one call, and an empty or null lookup
		/// skips it.
		/// </summary>
		public void ClearDefaultPackageRuleForStockRoomById(global::System.Guid stockRoomId,
															String nsName,
															ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			// Get the Associated Resource (By its id) and break the
			//	association
			InventoryRule[] associatedResources = this.GetDefaultPackageRuleForStockRoomById(stockRoomId, nsName, token);
			if ((associatedResources != null) && (associatedResources.Length > 0))
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackageRuleForStockRoom"),
					stockRoomId,
					ServiceHelper.BuildGuidsFromResources(associatedResources));
		}

		public void RemoveDefaultPackageRuleForStockRoom(InventoryRule[] defaultPackageRule,
															 StockRoom stockRoom,
															 String nsName,
															 ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForStockRoomById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), stockRoom.Id, nsName, token);
		}

		/// <summary>
		/// Breaks only the listed ids without reading the current links; an empty or null list
		/// sends nothing.
		/// </summary>
		public void RemoveDefaultPackageRuleForStockRoomById(Guid[] defaultPackageRuleIds,
															 Guid stockRoomId,
															 String nsName,
															 ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			// Remove the Associations on the server
			if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
				resourceModelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackageRuleForStockRoom"),
					stockRoomId,
					defaultPackageRuleIds);
		}

		public void SetDefaultPackageRuleForStockRoom(StockRoom stockRoom,
																InventoryRule defaultPackageRule,
																String nsName,
																ProxySecurityToken token)
		{
			SetDefaultPackageRuleForStockRoomById(stockRoom.Id, defaultPackageRule.Id, nsName, token);
		}

		/// <summary>
		/// Clears every existing default package rule first, so the room ends with childId as its
		/// only linked rule.
		/// </summary>
		public void SetDefaultPackageRuleForStockRoomById(Guid parentId,
																	Guid childId,
																	String nsName,
																	ProxySecurityToken token)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
			// Reset / Clear the existing Association
			ClearDefaultPackageRuleForStockRoomById(parentId, nsName, token);

			// Create the new Association
			resourceModelService.FormAssociation(
				EnumHelper.GetGuidForEnum("DefaultPackageRuleForStockRoom"),
				parentId,
				new Guid[] {childId}
			);
		}

		/// <summary>
		/// Subnet loading mirrors GetStockRoomByIds, with SubnetDataClasses choosing the extra
		/// data.
		/// </summary>
		public Subnet[] GetSubnetByIds(global::System.Guid[] ids, SubnetDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token)
		{
			return (Subnet[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Subnet"), nsName, token);
		}

		/// <summary>
		/// Returns every Subnet resource ServiceHelper finds for nsName, cast to Subnet[].
		/// </summary>
		public Subnet[] GetAllSubnets(SubnetDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token)
		{
			return (Subnet[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Subnet"), fetchDataWith, nsName, token);
		}
    }
}
