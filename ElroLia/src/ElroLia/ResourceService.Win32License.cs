/*
 * Stores a Win32License resource, deletes it, and reads or changes the resources linked to it.
 * Each operation gets a ResourceModelService from ServiceHelper using the namespace name and token
 * it is given, so no state is kept between calls. Saving first creates the base resource when the
 * license has no id. It then gathers every data class that is present and either new or changed,
 * and sends them all in one SaveResource call. Most association operations have two forms: one
 * takes the object and passes its Id to a ById form. Set operations clear the existing link before
 * forming the new one.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Collections;
using System.Linq;

namespace ElroLia
{


	using Alvovio.Workflow.Core.ResourceModelService;

	using LogicBase.Components.Default.Security;

	public partial class ResourceService
	{
		/// <summary>
		/// Returns the ResourceGUID of the ResourceData built from the license. For a new license
		/// this is built after the generated id has been copied in. For an existing license, only
		/// the data classes marked dirty are sent, so unchanged classes are left out of the save.
		/// </summary>
		public  Guid SaveWin32License( Win32License win32License, string nsName, ProxySecurityToken token)
		{
			// The service reference is fetched up front but is used only for the final
			// SaveResource call. The creation step goes through ServiceHelper with the same nsName
			// and token.
			ResourceModelService serviceRef = ServiceHelper.GetService(nsName, token);
			// When true, every non-null data class is sent whatever its dirty state. A freshly
			// created resource has none of its class data stored yet.
			bool bNewResource = false;
			// An empty Id marks a license that has not been stored. Any other value is treated as
			// an existing resource and skips creation.
			if ( win32License.Id == Guid.Empty )
			{
				bNewResource = true;
				// Creates only the base resource from name, description and parent folder. The
				// returned object supplies the id and the creation metadata copied below.
				Win32License genResource = (Win32License)ServiceHelper.CreateResource( win32License.Name,
															 win32License.Description,
															 win32License.ParentFolderGUID,
															 typeof(Win32License), 
															 nsName,
															 token);
				// The id is written through SetProtectedInfo under the key "_id". This must happen
				// before the ResourceData is built below, or the save would carry the empty id.
				win32License.SetProtectedInfo("_id", genResource.Id);
				// Owner, creation date and creator are copied from the generated resource, so the
				// data sent with the save matches what the service created.
				win32License.OwnerNSGUID = genResource.OwnerNSGUID;
				win32License.CreateDate = genResource.CreateDate;
				win32License.CreatedBy = genResource.CreatedBy;
			}
			// Built only after any id assignment, because the returned ResourceGUID is read from
			// this object.
			ResourceData resInfo = ServiceHelper.CreateResourceDataFromResource(win32License);
			// dataClassList gets one DataClassData per class that is sent. dataRows is a scratch
			// list that each multi-row class reuses, after clearing it.
			ArrayList dataClassList = new ArrayList();
			ArrayList dataRows = new ArrayList();

			// Every class follows the same test: present (non-null), and either a new resource or
			// IsDirty for the name. For example, an existing license with only Comment dirty sends
			// a single entry.
			if ( win32License.SoftwareLicenseDetails != null &&
			  (bNewResource || win32License.IsDirty("SoftwareLicenseDetails")) )
			{
				// The entry's name and its GUID from EnumHelper come from the same string, so the
				// two always match for each class.
				SoftwareLicenseDetails softwareLicenseDetails = win32License.SoftwareLicenseDetails;
				DataClassData dataClass = new DataClassData();
						dataClass.DataClassName = "SoftwareLicenseDetails";
						dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseDetails");
						// A single-valued class is sent as a one-element row array holding its
						// MyDataRow.
						dataClass.DataRows = new DataClassRowData[1] { softwareLicenseDetails.MyDataRow };
				dataClassList.Add(dataClass);
			}
			if ( win32License.SoftwareLicenseOptions != null &&
			  (bNewResource || win32License.IsDirty("SoftwareLicenseOptions")) )
			{
				SoftwareLicenseOptions softwareLicenseOptions = win32License.SoftwareLicenseOptions;
				DataClassData dataClass = new DataClassData();
						dataClass.DataClassName = "SoftwareLicenseOptions";
						dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseOptions");
						dataClass.DataRows = new DataClassRowData[1] { softwareLicenseOptions.MyDataRow };
				dataClassList.Add(dataClass);
			}
			if ( win32License.Comment != null &&
			  (bNewResource || win32License.IsDirty("Comment")) )
			{
				Comment comment = win32License.Comment;
				DataClassData dataClass = new DataClassData();
						dataClass.DataClassName = "Comment";
						dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
						dataClass.DataRows = new DataClassRowData[1] { comment.MyDataRow };
				dataClassList.Add(dataClass);
			}
			if ( win32License.Audit != null &&
			  (bNewResource || win32License.IsDirty("Audit")) )
			{
				// Audit is array-valued, so each non-null element contributes its own row.
				Audit[] audits = win32License.Audit;
				DataClassData dataClass = new DataClassData();
						dataClass.DataClassName = "Audit";
						dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
						// Clearing is required because dataRows is shared. Without it, rows from
						// an earlier multi-row class would be sent again under this class.
						dataRows.Clear();
						foreach (Audit audit in audits )
						{
					// Null elements are skipped. An array of only nulls, or an empty array, still
					// adds an entry, with zero rows.
					if(audit != null) dataRows.Add(audit.MyDataRow);
						}
						// ToArray with the element type yields a typed array, which the cast to
						// DataClassRowData[] needs.
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				dataClassList.Add(dataClass);
			}
			if ( win32License.SoftwarePurchaseSearchRule != null &&
			  (bNewResource || win32License.IsDirty("SoftwarePurchaseSearchRule")) )
			{
				// Same multi-row handling as Audit. Each non-null search rule adds one row.
				SoftwarePurchaseSearchRule[] softwarePurchaseSearchRules = win32License.SoftwarePurchaseSearchRule;
				DataClassData dataClass = new DataClassData();
						dataClass.DataClassName = "SoftwarePurchaseSearchRule";
						dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseSearchRule");
						dataRows.Clear();
						foreach (SoftwarePurchaseSearchRule softwarePurchaseSearchRule in softwarePurchaseSearchRules )
						{
					if(softwarePurchaseSearchRule != null) dataRows.Add(softwarePurchaseSearchRule.MyDataRow);
						}
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				dataClassList.Add(dataClass);
			}
			// Single-row class, sent only when present and new or dirty.
			if ( win32License.InternalReference != null &&
			  (bNewResource || win32License.IsDirty("InternalReference")) )
			{
				InternalReference internalReference = win32License.InternalReference;
				DataClassData dataClass = new DataClassData();
						dataClass.DataClassName = "InternalReference";
						dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
						dataClass.DataRows = new DataClassRowData[1] { internalReference.MyDataRow };
				dataClassList.Add(dataClass);
			}
			if ( win32License.StandardContractInformation != null &&
			  (bNewResource || win32License.IsDirty("StandardContractInformation")) )
			{
				// Single-row class, packed the same way as SoftwareLicenseDetails.
				StandardContractInformation standardContractInformation = win32License.StandardContractInformation;
				DataClassData dataClass = new DataClassData();
						dataClass.DataClassName = "StandardContractInformation";
						dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
						dataClass.DataRows = new DataClassRowData[1] { standardContractInformation.MyDataRow };
				dataClassList.Add(dataClass);
			}
			if ( win32License.SoftwarePurchaseTied != null &&
			  (bNewResource || win32License.IsDirty("SoftwarePurchaseTied")) )
			{
				// Multi-row class. The shared scratch list is cleared first, then filled with
				// non-null elements.
				SoftwarePurchaseTied[] softwarePurchaseTieds = win32License.SoftwarePurchaseTied;
				DataClassData dataClass = new DataClassData();
						dataClass.DataClassName = "SoftwarePurchaseTied";
						dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseTied");
						dataRows.Clear();
						foreach (SoftwarePurchaseTied softwarePurchaseTied in softwarePurchaseTieds )
						{
					if(softwarePurchaseTied != null) dataRows.Add(softwarePurchaseTied.MyDataRow);
						}
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				dataClassList.Add(dataClass);
			}
			if ( win32License.AuthorizedCollections != null &&
			  (bNewResource || win32License.IsDirty("AuthorizedCollections")) )
			{
				// Multi-row class. Null collection entries are dropped before the array is built.
				AuthorizedCollections[] authorizedCollectionss = win32License.AuthorizedCollections;
				DataClassData dataClass = new DataClassData();
						dataClass.DataClassName = "AuthorizedCollections";
						dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AuthorizedCollections");
						dataRows.Clear();
						foreach (AuthorizedCollections authorizedCollections in authorizedCollectionss )
						{
					if(authorizedCollections != null) dataRows.Add(authorizedCollections.MyDataRow);
						}
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				dataClassList.Add(dataClass);
			}
			// Single-row class; a null ContractDetails is simply left out of the save.
			if ( win32License.ContractDetails != null &&
			  (bNewResource || win32License.IsDirty("ContractDetails")) )
			{
				ContractDetails contractDetails = win32License.ContractDetails;
				DataClassData dataClass = new DataClassData();
						dataClass.DataClassName = "ContractDetails";
						dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
						dataClass.DataRows = new DataClassRowData[1] { contractDetails.MyDataRow };
				dataClassList.Add(dataClass);
			}
			if ( win32License.SoftwareLicenseSharing != null &&
			  (bNewResource || win32License.IsDirty("SoftwareLicenseSharing")) )
			{
				// Multi-row class handled like Audit.
				SoftwareLicenseSharing[] softwareLicenseSharings = win32License.SoftwareLicenseSharing;
				DataClassData dataClass = new DataClassData();
						dataClass.DataClassName = "SoftwareLicenseSharing";
						dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseSharing");
						dataRows.Clear();
						foreach (SoftwareLicenseSharing softwareLicenseSharing in softwareLicenseSharings )
						{
					if(softwareLicenseSharing != null) dataRows.Add(softwareLicenseSharing.MyDataRow);
						}
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				dataClassList.Add(dataClass);
			}
			if ( win32License.PaymentHistory != null &&
			  (bNewResource || win32License.IsDirty("PaymentHistory")) )
			{
				// Multi-row class. Each non-null payment record contributes one row.
				PaymentHistory[] paymentHistorys = win32License.PaymentHistory;
				DataClassData dataClass = new DataClassData();
						dataClass.DataClassName = "PaymentHistory";
						dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PaymentHistory");
						dataRows.Clear();
						foreach (PaymentHistory paymentHistory in paymentHistorys )
						{
					if(paymentHistory != null) dataRows.Add(paymentHistory.MyDataRow);
						}
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				dataClassList.Add(dataClass);
			}
			if ( win32License.NonInventoriedInstalls != null &&
			  (bNewResource || win32License.IsDirty("NonInventoriedInstalls")) )
			{
				// Multi-row class handled like Audit.
				NonInventoriedInstalls[] nonInventoriedInstallss = win32License.NonInventoriedInstalls;
				DataClassData dataClass = new DataClassData();
						dataClass.DataClassName = "NonInventoriedInstalls";
						dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("NonInventoriedInstalls");
						dataRows.Clear();
						foreach (NonInventoriedInstalls nonInventoriedInstalls in nonInventoriedInstallss )
						{
					if(nonInventoriedInstalls != null) dataRows.Add(nonInventoriedInstalls.MyDataRow);
						}
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				dataClassList.Add(dataClass);
			}
			if ( win32License.SoftwareProducts != null &&
			  (bNewResource || win32License.IsDirty("SoftwareProducts")) )
			{
				// Multi-row class. Each non-null product entry adds one row.
				SoftwareProducts[] softwareProductss = win32License.SoftwareProducts;
				DataClassData dataClass = new DataClassData();
						dataClass.DataClassName = "SoftwareProducts";
						dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareProducts");
						dataRows.Clear();
						foreach (SoftwareProducts softwareProducts in softwareProductss )
						{
					if(softwareProducts != null) dataRows.Add(softwareProducts.MyDataRow);
						}
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				dataClassList.Add(dataClass);
			}
			if ( win32License.AssociatedDocuments != null &&
			  (bNewResource || win32License.IsDirty("AssociatedDocuments")) )
			{
				// Multi-row class. Each non-null document entry adds one row.
				AssociatedDocuments[] associatedDocumentss = win32License.AssociatedDocuments;
				DataClassData dataClass = new DataClassData();
						dataClass.DataClassName = "AssociatedDocuments";
						dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
						dataRows.Clear();
						foreach (AssociatedDocuments associatedDocuments in associatedDocumentss )
						{
					if(associatedDocuments != null) dataRows.Add(associatedDocuments.MyDataRow);
						}
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				dataClassList.Add(dataClass);
			}
			if ( win32License.PaymentDetails != null &&
			  (bNewResource || win32License.IsDirty("PaymentDetails")) )
			{
				// Last single-row class. Its entry, if any, is the final one in the list.
				PaymentDetails paymentDetails = win32License.PaymentDetails;
				DataClassData dataClass = new DataClassData();
						dataClass.DataClassName = "PaymentDetails";
						dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PaymentDetails");
						dataClass.DataRows = new DataClassRowData[1] { paymentDetails.MyDataRow };
				dataClassList.Add(dataClass);
			}
            // ClassData holds only the selected classes, in the order of the checks above. It can
            // be an empty array when nothing is new or dirty.
            resInfo.ClassData = (DataClassData[])dataClassList.ToArray(typeof(DataClassData));
			// One call stores the base data and all gathered classes together.
			serviceRef.SaveResource(resInfo);
			// Dirty flags are cleared only after SaveResource returns. If it throws, they stay
			// set, and a later save sends the same classes again.
			win32License.ClearDirtyAttributes();
			// For a new license this is the id generated during creation.
			return resInfo.ResourceGUID;
		}

		public  void DeleteWin32License(Win32License win32License, string nsName, ProxySecurityToken token)
		{
			// Forwards only the Id. A license that was never saved passes Guid.Empty.
			DeleteWin32LicenseById(win32License.Id, nsName, token);
		}

		public  void DeleteWin32LicenseById(Guid win32LicenseId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService serviceRef = ServiceHelper.GetService(nsName, token);
			// Removes the resource by id through a service obtained for this call.
			serviceRef.DeleteResource(win32LicenseId);
		}

		public  SoftwarePurchase[] GetSoftwarePurchasesForWin32License(Win32License win32License, string nsName, ProxySecurityToken token)
		{
			// Object form of the lookup. It reads the Id and defers to the ById variant.
			return GetSoftwarePurchasesForWin32LicenseById(win32License.Id, nsName, token);
		}

		public  SoftwarePurchase[] GetSoftwarePurchasesForWin32LicenseById(Guid win32LicenseId, string nsName, ProxySecurityToken token)
		{
			// This association is many-valued, so the whole array from the helper is returned,
			// cast to SoftwarePurchase[].
			return (SoftwarePurchase[])ServiceHelper.GetAssociatedResourcesForParent(win32LicenseId,
			  "SoftwarePurchasesForWin32License", typeof(Win32License),
			  typeof(SoftwarePurchase),
			  nsName, token);
		}

		public  void ClearSoftwarePurchasesForWin32License(Win32License win32License, string nsName, ProxySecurityToken token)
		{
			// Object form that forwards the license Id to the ById variant.
			ClearSoftwarePurchasesForWin32LicenseById(win32License.Id, nsName, token);
		}

		public  void ClearSoftwarePurchasesForWin32LicenseById(Guid win32LicenseId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService serviceRef = ServiceHelper.GetService(nsName, token);
			// The current links are read first, so BreakAssociation gets the ids of every purchase
			// now linked.
			SoftwarePurchase[] linkedResources = GetSoftwarePurchasesForWin32LicenseById(win32LicenseId, nsName, token);
			// A null or empty result means nothing is linked, and no service call is made.
			if ( linkedResources != null && linkedResources.Length > 0 )
			{
				serviceRef.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForWin32License"), win32LicenseId, ServiceHelper.BuildGuidsFromResources(linkedResources));
			}
		}

		public  void RemoveSoftwarePurchasesForWin32License(SoftwarePurchase[] softwarePurchases, Win32License win32License, string nsName, ProxySecurityToken token)
		{
			// The resource objects are turned into their ids, and the work is delegated to the
			// ById variant.
			RemoveSoftwarePurchasesForWin32LicenseById(ServiceHelper.BuildGuidsFromResources(softwarePurchases), win32License.Id, nsName, token);
		}

		public  void RemoveSoftwarePurchasesForWin32LicenseById(Guid[] softwarePurchasesIds, Guid win32LicenseId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService serviceRef = ServiceHelper.GetService(nsName, token);
			// A null or empty id array makes this a no-op instead of a BreakAssociation call with
			// nothing to break.
			if ( softwarePurchasesIds != null && softwarePurchasesIds.Length > 0 )
			{
				serviceRef.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForWin32License"), win32LicenseId, softwarePurchasesIds);
			}
		}

		/// <summary>
		/// Takes a single SoftwarePurchase, although the association can hold several.
		/// </summary>
		public  void SetSoftwarePurchasesForWin32License(Win32License win32License, SoftwarePurchase softwarePurchases, string nsName, ProxySecurityToken token)
		{
			SetSoftwarePurchasesForWin32LicenseById(win32License.Id,
				softwarePurchases.Id,
				nsName, token);
		}

		public  void SetSoftwarePurchasesForWin32LicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService serviceRef = ServiceHelper.GetService(nsName, token);
			// Clearing first breaks every purchase linked before. This call then associates only
			// childId, even though Get returns an array.
			ClearSoftwarePurchasesForWin32LicenseById(parentId, nsName, token);
			serviceRef.FormAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForWin32License"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Object form that forwards the license Id.
		/// </summary>
		public  Location GetLocationForWin32License(Win32License win32License, string nsName, ProxySecurityToken token)
		{
			return GetLocationForWin32LicenseById(win32License.Id, nsName, token);
		}

		public  Location GetLocationForWin32LicenseById(Guid win32LicenseId, string nsName, ProxySecurityToken token)
		{
			 // The helper returns an array even though the methods here treat location as
			 // single-valued.
			 Location[] resources = (Location[])ServiceHelper.GetAssociatedResourcesForParent(win32LicenseId,
						  "LocationForWin32License", typeof(Win32License),
						  typeof(Location),
						  nsName, token);
			 // If several locations are linked, only the first is returned. An empty result gives
			 // null.
			 if (resources.Length > 0)
			 {
				return resources[0];
			 }
			 return null;
		}

		public  void ClearLocationForWin32License(Win32License win32License, string nsName, ProxySecurityToken token)
		{
			ClearLocationForWin32LicenseById(win32License.Id, nsName, token);
		}

		public  void ClearLocationForWin32LicenseById(Guid win32LicenseId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService serviceRef = ServiceHelper.GetService(nsName, token);
			// Uses the single-value getter, so only the first linked location is broken if several
			// exist.
			Location resource = GetLocationForWin32LicenseById(win32LicenseId, nsName, token);
			if ( resource != null )
			{
				// The association GUID comes from the same name string the getter uses.
				serviceRef.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForWin32License"), win32LicenseId, new Guid[]{resource.Id});
			}
		}

		public  void SetLocationForWin32License(Win32License win32License, Location location, string nsName, ProxySecurityToken token)
		{
			// Passes both ids to the ById variant. Neither object is read beyond its Id.
			SetLocationForWin32LicenseById(win32License.Id, location.Id, nsName, token);
		}

		public  void SetLocationForWin32LicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService serviceRef = ServiceHelper.GetService(nsName, token);
			// Clear then form keeps the association at one location when starting from a
			// single-link state.
			ClearLocationForWin32LicenseById(parentId, nsName, token);
			serviceRef.FormAssociation(EnumHelper.GetGuidForEnum("LocationForWin32License"), parentId, new Guid[] { childId });
		}

		public  User GetAssignedUserForWin32License(Win32License win32License, string nsName, ProxySecurityToken token)
		{
			// Object form that forwards the license Id.
			return GetAssignedUserForWin32LicenseById(win32License.Id, nsName, token);
		}

		public  User GetAssignedUserForWin32LicenseById(Guid win32LicenseId, string nsName, ProxySecurityToken token)
		{
			 User[] resources = (User[])ServiceHelper.GetAssociatedResourcesForParent(win32LicenseId,
						  "AssignedUserForWin32License", typeof(Win32License),
						  typeof(User),
						  nsName, token);
			 // First linked user or null. Any further linked users are ignored.
			 if (resources.Length > 0)
			 {
				return resources[0];
			 }
			 return null;
		}

		public  void ClearAssignedUserForWin32License(Win32License win32License, string nsName, ProxySecurityToken token)
		{
			ClearAssignedUserForWin32LicenseById(win32License.Id, nsName, token);
		}

		public  void ClearAssignedUserForWin32LicenseById(Guid win32LicenseId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService serviceRef = ServiceHelper.GetService(nsName, token);
			// Looks up the current user first, so the break names a real linked id. With no user,
			// nothing is sent.
			User resource = GetAssignedUserForWin32LicenseById(win32LicenseId, nsName, token);
			if ( resource != null )
			{
				serviceRef.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForWin32License"), win32LicenseId, new Guid[]{resource.Id});
			}
		}

		public  void SetAssignedUserForWin32License(Win32License win32License, User assignedUser, string nsName, ProxySecurityToken token)
		{
			// Forwards the license and user ids to the ById variant.
			SetAssignedUserForWin32LicenseById(win32License.Id, assignedUser.Id, nsName, token);
		}

		public  void SetAssignedUserForWin32LicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService serviceRef = ServiceHelper.GetService(nsName, token);
			// Replaces any existing assigned user before linking the new one.
			ClearAssignedUserForWin32LicenseById(parentId, nsName, token);
			serviceRef.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForWin32License"), parentId, new Guid[] { childId });
		}

		public  InventoryRule GetIsInstalledForWin32License(Win32License win32License, string nsName, ProxySecurityToken token)
		{
			// Object form that forwards the license Id.
			return GetIsInstalledForWin32LicenseById(win32License.Id, nsName, token);
		}

		/// <summary>
		/// Returns the InventoryRule linked as IsInstalled. It shares the rule type with
		/// IsApplicable but uses its own association name.
		/// </summary>
		public  InventoryRule GetIsInstalledForWin32LicenseById(Guid win32LicenseId, string nsName, ProxySecurityToken token)
		{
			 InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(win32LicenseId,
						  "IsInstalledForWin32License", typeof(Win32License),
						  typeof(InventoryRule),
						  nsName, token);
			 // First rule or null when none is linked.
			 if (resources.Length > 0)
			 {
				return resources[0];
			 }
			 return null;
		}

		public  void ClearIsInstalledForWin32License(Win32License win32License, string nsName, ProxySecurityToken token)
		{
			ClearIsInstalledForWin32LicenseById(win32License.Id, nsName, token);
		}

		public  void ClearIsInstalledForWin32LicenseById(Guid win32LicenseId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService serviceRef = ServiceHelper.GetService(nsName, token);
			// Only a linked rule is broken; no link means no service call.
			InventoryRule resource = GetIsInstalledForWin32LicenseById(win32LicenseId, nsName, token);
			if ( resource != null )
			{
				serviceRef.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWin32License"), win32LicenseId, new Guid[]{resource.Id});
			}
		}

		public  void SetIsInstalledForWin32License(Win32License win32License, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
		{
			// Passes both ids on to the ById variant.
			SetIsInstalledForWin32LicenseById(win32License.Id, isInstalled.Id, nsName, token);
		}

		public  void SetIsInstalledForWin32LicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService serviceRef = ServiceHelper.GetService(nsName, token);
			// Clearing before forming makes this a replace rather than an add.
			ClearIsInstalledForWin32LicenseById(parentId, nsName, token);
			serviceRef.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWin32License"), parentId, new Guid[] { childId });
		}

		public  InventoryRule GetIsApplicableForWin32License(Win32License win32License, string nsName, ProxySecurityToken token)
		{
			// Object form that forwards the license Id.
			return GetIsApplicableForWin32LicenseById(win32License.Id, nsName, token);
		}

		/// <summary>
		/// Same shape as the IsInstalled lookup, under the IsApplicableForWin32License association
		/// name.
		/// </summary>
		public  InventoryRule GetIsApplicableForWin32LicenseById(Guid win32LicenseId, string nsName, ProxySecurityToken token)
		{
			 InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(win32LicenseId,
						  "IsApplicableForWin32License", typeof(Win32License),
						  typeof(InventoryRule),
						  nsName, token);
			 // First rule or null when none is linked.
			 if (resources.Length > 0)
			 {
				return resources[0];
			 }
			 return null;
		}

		public  void ClearIsApplicableForWin32License(Win32License win32License, string nsName, ProxySecurityToken token)
		{
			ClearIsApplicableForWin32LicenseById(win32License.Id, nsName, token);
		}

		public  void ClearIsApplicableForWin32LicenseById(Guid win32LicenseId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService serviceRef = ServiceHelper.GetService(nsName, token);
			// The current rule is fetched so its id can be passed to BreakAssociation.
			InventoryRule resource = GetIsApplicableForWin32LicenseById(win32LicenseId, nsName, token);
			if ( resource != null )
			{
				serviceRef.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWin32License"), win32LicenseId, new Guid[]{resource.Id});
			}
		}

		public  void SetIsApplicableForWin32License(Win32License win32License, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
		{
			// Passes both ids on to the ById variant.
			SetIsApplicableForWin32LicenseById(win32License.Id, isApplicable.Id, nsName, token);
		}

		public  void SetIsApplicableForWin32LicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService serviceRef = ServiceHelper.GetService(nsName, token);
			// Removes the current applicable rule before linking the new one.
			ClearIsApplicableForWin32LicenseById(parentId, nsName, token);
			serviceRef.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWin32License"), parentId, new Guid[] { childId });
		}

		public  InventoryRule[] GetDefaultPackageRuleForWin32License(Win32License win32License, string nsName, ProxySecurityToken token)
		{
			// Object form that forwards the license Id.
			return GetDefaultPackageRuleForWin32LicenseById(win32License.Id, nsName, token);
		}

		public  InventoryRule[] GetDefaultPackageRuleForWin32LicenseById(Guid win32LicenseId, string nsName, ProxySecurityToken token)
		{
			// Many-valued: all linked rules are returned as an array. No clear or set operations
			// exist for this association.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(win32LicenseId,
			  "DefaultPackageRuleForWin32License", typeof(Win32License),
			  typeof(InventoryRule),
			  nsName, token);
		}

	}
}
