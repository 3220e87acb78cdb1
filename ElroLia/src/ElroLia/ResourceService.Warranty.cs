/*
 * Reads, saves and deletes warranty resources through a ResourceModelService, and manages the
 * links between a warranty and its location, assigned user, inventory rules and default package
 * rules, plus default package rules on virtual machines and read-only Win32 license lookups. Every
 * method asks ServiceHelper for a fresh service built from nsName and token, so calls share no
 * state apart from the Warranty object passed in. Saving creates the resource first when its id is
 * empty, then sends the data classes that are new or dirty. The Set methods for associations
 * always run the matching Clear method before FormAssociation, and each Clear first reads the
 * current links with the matching Get method.
 */
using System;
using System.Xml.Serialization;

namespace ElroLia
{
using Alvovio.Workflow.Core.ResourceModelService;

	public partial class ResourceService
	{
		/// <summary>
		/// Breaks the virtual machine's links to only the listed rule ids. A null or empty array
		/// makes no service call, although the service is still obtained first. Unlike the clear
		/// path, there is no lookup of current links, so ids that are not linked are passed to
		/// BreakAssociation as given.
		/// </summary>
		public void RemoveDefaultPackageRuleForVirtualMachineById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid virtualMachineId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			if(((global::System.Guid[])defaultPackageRuleIds != null) && (((global::System.Guid[])defaultPackageRuleIds).Length > 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVirtualMachine"), virtualMachineId, ((global::System.Guid[])defaultPackageRuleIds));
			}
		}
		
		/// <summary>
		/// Unwraps both objects to their ids and delegates. A null virtualMachine or
		/// defaultPackageRule throws NullReferenceException on the Id access before any service
		/// call is made.
		/// </summary>
		public void SetDefaultPackageRuleForVirtualMachine(VirtualMachine virtualMachine, InventoryRule defaultPackageRule, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetDefaultPackageRuleForVirtualMachineById(((global::System.Guid)(virtualMachine.Id)), ((global::System.Guid)(defaultPackageRule.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		/// <summary>
		/// Clears the existing default package rule links for parentId before forming the new one,
		/// so the call replaces whatever the clear removes instead of adding to it. For example, a
		/// machine linked to rules A and B, set to C, ends up with only the link to C formed by
		/// this call.
		/// </summary>
		public void SetDefaultPackageRuleForVirtualMachineById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			this.ClearDefaultPackageRuleForVirtualMachineById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVirtualMachine"), parentId, new global::System.Guid[] {childId});
		}
		
		/// <summary>
		/// fetchDataWith chooses which data classes are loaded with each resource. ServiceHelper
		/// returns a general result that is cast to Warranty[], and an invalid cast throws.
		/// </summary>
		public Warranty[] GetWarrantyByIds(global::System.Guid[] ids, WarrantyDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return ((Warranty[])(ServiceHelper.GetResourcesById(((global::System.Guid[])(ids)), ((WarrantyDataClasses[])(fetchDataWith)), typeof(ElroLia.Warranty), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)))));
		}
		
		/// <summary>
		/// Same loading and casting as the by-id lookup, but over every resource of the Warranty
		/// type the service returns.
		/// </summary>
		public Warranty[] GetAllWarranties(WarrantyDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return ((Warranty[])(ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.Warranty), ((WarrantyDataClasses[])(fetchDataWith)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)))));
		}
		
		/// <summary>
		/// Persists a warranty and returns its resource GUID. A warranty whose Id is Guid.Empty
		/// counts as new: a bare resource is created first, and the server-assigned id and creation
		/// fields are copied back onto the same object. Then one DataClassData per data class is
		/// gathered. For a new warranty, every non-null class is sent. For an existing one, only
		/// classes marked dirty are sent. For example, an existing warranty with only Comment dirty
		/// sends just the Comment class, even if Audit is filled in.
		/// </summary>
		public global::System.Guid SaveWarranty(Warranty warranty, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Set only on the creation path. It forces every non-null data class to be written,
			// because a freshly created resource holds none of them yet.
			bool needToSaveAllData = false;
			if(warranty.Id == global::System.Guid.Empty)
			{
				needToSaveAllData = true;
				// Creates the resource shell from just name, description and parent folder. The
				// data classes are not sent here; they go in the single SaveResource call below.
				Warranty returnedresource = ((Warranty)(ServiceHelper.CreateResource(warranty.Name, warranty.Description, warranty.ParentFolderGUID, typeof(ElroLia.Warranty), nsName, token)));
				// Id is written through SetProtectedInfo with the key "_id" rather than a plain
				// assignment, so later steps and the caller see the new id on this warranty
				// object.
				warranty.SetProtectedInfo("_id", returnedresource.Id);
				warranty.OwnerNSGUID = returnedresource.OwnerNSGUID;
				warranty.CreateDate = returnedresource.CreateDate;
				warranty.CreatedBy = returnedresource.CreatedBy;
			}
			ResourceData resourceData;
			// Built after the new id and creation fields are copied onto warranty, so the
			// resource-level data reflects the created resource rather than the empty id.
			resourceData = ServiceHelper.CreateResourceDataFromResource(warranty);
			// saveclasses collects the data classes to send. saveRows is one scratch list reused
			// by every multi-row class, which is why it is cleared at the start of each one.
			global::System.Collections.ArrayList saveclasses = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList saveRows = new global::System.Collections.ArrayList();
			// Read the double negative as: include Comment when it is non-null and the warranty is
			// new or Comment is dirty. A null Comment is never sent, even when marked dirty, so
			// this path cannot clear it on the server.
			if(!((warranty.Comment == null) || (!needToSaveAllData && !warranty.IsDirty("Comment"))))
			{
				Comment comment;
				comment = warranty.Comment;
				DataClassData comment_data;
				comment_data = new DataClassData();
				comment_data.DataClassName = "Comment";
				comment_data.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				// Single-valued classes such as Comment send exactly one row, the object's own
				// MyDataRow.
				comment_data.DataRows = new DataClassRowData[] {comment.MyDataRow};
				saveclasses.Add(comment_data);
			}
			if(!((warranty.Audit == null) || (!needToSaveAllData && !warranty.IsDirty("Audit"))))
			{
				Audit[] audit;
				audit = warranty.Audit;
				DataClassData audit_data;
				audit_data = new DataClassData();
				audit_data.DataClassName = "Audit";
				audit_data.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// Without this Clear, rows from an earlier multi-row class would be copied into
				// this class's DataRows.
				saveRows.Clear();
				foreach(Audit m in ((Audit[])(audit)))
				{
					// Null entries in the array are skipped. An empty array, or one holding only
					// nulls, still sends the Audit class, with zero rows.
					if(m != null)
						saveRows.Add(m.MyDataRow);
				}
				// ToArray with the element type yields a typed DataClassRowData[] that the cast
				// accepts. An untyped ToArray would give object[] and the cast would throw.
				audit_data.DataRows = ((DataClassRowData[])(saveRows.ToArray (typeof(DataClassRowData))));
				saveclasses.Add(audit_data);
			}
			// Same include rule as Comment: non-null, and either a new warranty or
			// InternalReference dirty. It sends one row.
			if(!((warranty.InternalReference == null) || (!needToSaveAllData && !warranty.IsDirty("InternalReference"))))
			{
				InternalReference internalreference;
				internalreference = warranty.InternalReference;
				DataClassData internalreference_data;
				internalreference_data = new DataClassData();
				internalreference_data.DataClassName = "InternalReference";
				internalreference_data.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
				internalreference_data.DataRows = new DataClassRowData[] {internalreference.MyDataRow};
				saveclasses.Add(internalreference_data);
			}
			// Same single-row pattern, keyed on the "StandardContractInformation" dirty flag.
			if(!((warranty.StandardContractInformation == null) || (!needToSaveAllData && !warranty.IsDirty("StandardContractInformation"))))
			{
				StandardContractInformation standardcontractinformation;
				standardcontractinformation = warranty.StandardContractInformation;
				DataClassData standardcontractinformation_data;
				standardcontractinformation_data = new DataClassData();
				standardcontractinformation_data.DataClassName = "StandardContractInformation";
				standardcontractinformation_data.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
				standardcontractinformation_data.DataRows = new DataClassRowData[] {standardcontractinformation.MyDataRow};
				saveclasses.Add(standardcontractinformation_data);
			}
			// Same single-row pattern, keyed on the "ContractDetails" dirty flag.
			if(!((warranty.ContractDetails == null) || (!needToSaveAllData && !warranty.IsDirty("ContractDetails"))))
			{
				ContractDetails contractdetails;
				contractdetails = warranty.ContractDetails;
				DataClassData contractdetails_data;
				contractdetails_data = new DataClassData();
				contractdetails_data.DataClassName = "ContractDetails";
				contractdetails_data.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
				contractdetails_data.DataRows = new DataClassRowData[] {contractdetails.MyDataRow};
				saveclasses.Add(contractdetails_data);
			}
			// Multi-row class: every non-null CoveredHardware entry becomes one row in a single
			// DataClassData.
			if(!((warranty.CoveredHardware == null) || (!needToSaveAllData && !warranty.IsDirty("CoveredHardware"))))
			{
				CoveredHardware[] coveredhardware;
				coveredhardware = warranty.CoveredHardware;
				DataClassData coveredhardware_data;
				coveredhardware_data = new DataClassData();
				coveredhardware_data.DataClassName = "CoveredHardware";
				coveredhardware_data.DataClassGUID = EnumHelper.GetGuidForEnum("CoveredHardware");
				// Clears the rows left over from Audit when both classes are being saved.
				saveRows.Clear();
				foreach(CoveredHardware m in ((CoveredHardware[])(coveredhardware)))
				{
					if(m != null)
						saveRows.Add(m.MyDataRow);
				}
				coveredhardware_data.DataRows = ((DataClassRowData[])(saveRows.ToArray (typeof(DataClassRowData))));
				saveclasses.Add(coveredhardware_data);
			}
			// Last multi-row class. It follows the same null-skipping and clearing steps as Audit
			// and CoveredHardware.
			if(!((warranty.AssociatedDocuments == null) || (!needToSaveAllData && !warranty.IsDirty("AssociatedDocuments"))))
			{
				AssociatedDocuments[] associateddocuments;
				associateddocuments = warranty.AssociatedDocuments;
				DataClassData associateddocuments_data;
				associateddocuments_data = new DataClassData();
				associateddocuments_data.DataClassName = "AssociatedDocuments";
				associateddocuments_data.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				saveRows.Clear();
				foreach(AssociatedDocuments m in ((AssociatedDocuments[])(associateddocuments)))
				{
					if(m != null)
						saveRows.Add(m.MyDataRow);
				}
				associateddocuments_data.DataRows = ((DataClassRowData[])(saveRows.ToArray (typeof(DataClassRowData))));
				saveclasses.Add(associateddocuments_data);
			}
			// When no class qualifies, for example an existing warranty with nothing dirty, this
			// is an empty array and only the resource-level data is sent.
			resourceData.ClassData = ((DataClassData[])(saveclasses.ToArray(typeof(DataClassData))));
			service.SaveResource(resourceData);
			// Dirty flags are reset only after SaveResource returns. If the save throws, they stay
			// set, and a repeat call resends the same classes.
			warranty.ClearDirtyAttributes();
			// For a new warranty, this reflects the id obtained from CreateResource, not
			// Guid.Empty.
			return ((global::System.Guid)(resourceData.ResourceGUID));
		}
		
		public void DeleteWarranty(Warranty warranty, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Uses only the warranty's Id. A warranty that was never saved passes Guid.Empty to
			// the delete.
			this.DeleteWarrantyById(((global::System.Guid)(warranty.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		public void DeleteWarrantyById(global::System.Guid warrantyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			// Removes the resource by id in one service call, with no lookup first.
			service.DeleteResource(warrantyId);
		}
		
		#region (Location) Properties: LocationForWarranty
		
		/// <summary>
		/// Backwards-compatibility bridge. This will go away with the end of the CDF.
		/// </summary>
		
		public Location GetLocationForWarranty(Warranty warranty, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Delegates by id. A null warranty throws on the Id access.
			return this.GetLocationForWarrantyById(((global::System.Guid)(warranty.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		public Location GetLocationForWarrantyById(global::System.Guid warrantyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The association is looked up by the name "LocationForWarranty", with Warranty as the
			// parent type and Location as the child type.
			Location[] associatedResources = ((Location[])(ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "LocationForWarranty", typeof(ElroLia.Warranty), typeof(ElroLia.Location), ((string)(nsName)), token)));
			// Treated as single-valued: with no link this returns null, and with several links
			// only the first one the service lists is returned.
			if(associatedResources.Length > 0)
			{
				return associatedResources[0];
			}
			return null;
		}
		
		/// <summary>
		/// Backwards-compatibility bridge. This will go away with the end of the CDF.
		/// </summary>
		
		public void ClearLocationForWarranty(Warranty warranty, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearLocationForWarrantyById(((global::System.Guid)(warranty.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		/// <summary>
		/// Costs two service round trips, a read through the Get method and then a break. Only the
		/// first linked location is broken, so any further links stay in place.
		/// </summary>
		public void ClearLocationForWarrantyById(global::System.Guid warrantyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			Location associatedResource = this.GetLocationForWarrantyById(warrantyId, nsName, token);
			if(associatedResource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForWarranty"), warrantyId, new global::System.Guid[] {associatedResource.Id});
			}
		}
		
		/// <summary>
		/// Backwards-compatibility bridge. This will go away with the end of the CDF.
		/// </summary>
		
		public void SetLocationForWarranty(Warranty warranty, Location location, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetLocationForWarrantyById(((global::System.Guid)(warranty.Id)), ((global::System.Guid)(location.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		/// <summary>
		/// Clearing runs before forming. For example, a warranty linked to location L1 and set to
		/// L2 has L1 broken and then L2 linked, rather than holding both.
		/// </summary>
		public void SetLocationForWarrantyById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			this.ClearLocationForWarrantyById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForWarranty"), parentId, new global::System.Guid[] {childId});
		}
		
		#endregion
		
		#region (User) Properties: AssignedUserForWarranty
		
		/// <summary>
		/// Backwards-compatibility bridge. This will go away with the end of the CDF.
		/// </summary>
		
		public User GetAssignedUserForWarranty(Warranty warranty, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return this.GetAssignedUserForWarrantyById(((global::System.Guid)(warranty.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		public User GetAssignedUserForWarrantyById(global::System.Guid warrantyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Same first-or-null lookup as for location, over the "AssignedUserForWarranty"
			// association with User as the child type.
			User[] associatedResources = ((User[])(ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "AssignedUserForWarranty", typeof(ElroLia.Warranty), typeof(ElroLia.User), ((string)(nsName)), token)));
			if(associatedResources.Length > 0)
			{
				return associatedResources[0];
			}
			return null;
		}
		
		/// <summary>
		/// Backwards-compatibility bridge. This will go away with the end of the CDF.
		/// </summary>
		
		public void ClearAssignedUserForWarranty(Warranty warranty, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearAssignedUserForWarrantyById(((global::System.Guid)(warranty.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		/// <summary>
		/// Reads the current user through the Get method and breaks only that one link. Nothing is
		/// called when no user is linked.
		/// </summary>
		public void ClearAssignedUserForWarrantyById(global::System.Guid warrantyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			User associatedResource = this.GetAssignedUserForWarrantyById(warrantyId, nsName, token);
			if(associatedResource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForWarranty"), warrantyId, new global::System.Guid[] {associatedResource.Id});
			}
		}
		
		/// <summary>
		/// Backwards-compatibility bridge. This will go away with the end of the CDF.
		/// </summary>
		
		public void SetAssignedUserForWarranty(Warranty warranty, User assignedUser, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetAssignedUserForWarrantyById(((global::System.Guid)(warranty.Id)), ((global::System.Guid)(assignedUser.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		/// <summary>
		/// Replaces the assigned user: the clear runs first, so the single childId becomes the new
		/// link instead of being added beside the old one.
		/// </summary>
		public void SetAssignedUserForWarrantyById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			this.ClearAssignedUserForWarrantyById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForWarranty"), parentId, new global::System.Guid[] {childId});
		}
		
		#endregion
		
		#region (InventoryRule) Properties: IsInstalledForWarranty
		
		/// <summary>
		/// Backwards-compatibility bridge. This will go away with the end of the CDF.
		/// </summary>
		
		public InventoryRule GetIsInstalledForWarranty(Warranty warranty, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return this.GetIsInstalledForWarrantyById(((global::System.Guid)(warranty.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		public InventoryRule GetIsInstalledForWarrantyById(global::System.Guid warrantyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Returns the first inventory rule linked through "IsInstalledForWarranty", or null
			// when none is linked.
			InventoryRule[] associatedResources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "IsInstalledForWarranty", typeof(ElroLia.Warranty), typeof(ElroLia.InventoryRule), ((string)(nsName)), token)));
			if(associatedResources.Length > 0)
			{
				return associatedResources[0];
			}
			return null;
		}
		
		/// <summary>
		/// Backwards-compatibility bridge. This will go away with the end of the CDF.
		/// </summary>
		
		public void ClearIsInstalledForWarranty(Warranty warranty, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearIsInstalledForWarrantyById(((global::System.Guid)(warranty.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		/// <summary>
		/// Breaks only the link returned by the Get method, and only when one exists.
		/// </summary>
		public void ClearIsInstalledForWarrantyById(global::System.Guid warrantyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			InventoryRule associatedResource = this.GetIsInstalledForWarrantyById(warrantyId, nsName, token);
			if(associatedResource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWarranty"), warrantyId, new global::System.Guid[] {associatedResource.Id});
			}
		}
		
		/// <summary>
		/// Backwards-compatibility bridge. This will go away with the end of the CDF.
		/// </summary>
		
		public void SetIsInstalledForWarranty(Warranty warranty, InventoryRule isInstalled, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetIsInstalledForWarrantyById(((global::System.Guid)(warranty.Id)), ((global::System.Guid)(isInstalled.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		/// <summary>
		/// Clear and then form, so a later Get returns childId, provided the service lists it
		/// first.
		/// </summary>
		public void SetIsInstalledForWarrantyById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			this.ClearIsInstalledForWarrantyById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWarranty"), parentId, new global::System.Guid[] {childId});
		}
		
		#endregion
		
		#region (InventoryRule) Properties: IsApplicableForWarranty
		
		/// <summary>
		/// Backwards-compatibility bridge. This will go away with the end of the CDF.
		/// </summary>
		
		public InventoryRule GetIsApplicableForWarranty(Warranty warranty, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return this.GetIsApplicableForWarrantyById(((global::System.Guid)(warranty.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		public InventoryRule GetIsApplicableForWarrantyById(global::System.Guid warrantyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Same first-or-null lookup, over the "IsApplicableForWarranty" association. It shares
			// the InventoryRule child type with IsInstalled but uses a separate association.
			InventoryRule[] associatedResources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "IsApplicableForWarranty", typeof(ElroLia.Warranty), typeof(ElroLia.InventoryRule), ((string)(nsName)), token)));
			if(associatedResources.Length > 0)
			{
				return associatedResources[0];
			}
			return null;
		}
		
		/// <summary>
		/// Backwards-compatibility bridge. This will go away with the end of the CDF.
		/// </summary>
		
		public void ClearIsApplicableForWarranty(Warranty warranty, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearIsApplicableForWarrantyById(((global::System.Guid)(warranty.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		/// <summary>
		/// Looks up the current applicable rule and breaks just that link. When nothing is linked,
		/// no call is made.
		/// </summary>
		public void ClearIsApplicableForWarrantyById(global::System.Guid warrantyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			InventoryRule associatedResource = this.GetIsApplicableForWarrantyById(warrantyId, nsName, token);
			if(associatedResource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWarranty"), warrantyId, new global::System.Guid[] {associatedResource.Id});
			}
		}
		
		/// <summary>
		/// Backwards-compatibility bridge. This will go away with the end of the CDF.
		/// </summary>
		
		public void SetIsApplicableForWarranty(Warranty warranty, InventoryRule isApplicable, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetIsApplicableForWarrantyById(((global::System.Guid)(warranty.Id)), ((global::System.Guid)(isApplicable.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		/// <summary>
		/// Replaces the applicable rule with childId using the same clear-then-form order as the
		/// other single-valued links.
		/// </summary>
		public void SetIsApplicableForWarrantyById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			this.ClearIsApplicableForWarrantyById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWarranty"), parentId, new global::System.Guid[] {childId});
		}
		
		#endregion
		
		#region (InventoryRule) Properties: DefaultPackageRuleForWarranty
		
		/// <summary>
		/// Backwards-compatibility bridge. This will go away with the end of the CDF.
		/// </summary>
		
		public InventoryRule[] GetDefaultPackageRuleForWarranty(Warranty warranty, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return this.GetDefaultPackageRuleForWarrantyById(((global::System.Guid)(warranty.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		public InventoryRule[] GetDefaultPackageRuleForWarrantyById(global::System.Guid warrantyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Multi-valued: unlike the single-valued getters, this returns every linked rule
			// rather than the first one or null.
			return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "DefaultPackageRuleForWarranty", typeof(ElroLia.Warranty), typeof(ElroLia.InventoryRule), ((string)(nsName)), token)));
		}
		
		/// <summary>
		/// Backwards-compatibility bridge. This will go away with the end of the CDF.
		/// </summary>
		
		public void ClearDefaultPackageRuleForWarranty(Warranty warranty, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearDefaultPackageRuleForWarrantyById(((global::System.Guid)(warranty.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		/// <summary>
		/// Breaks all current default package rule links in one BreakAssociation call, using the
		/// ids from BuildGuidsFromResources. A null or empty lookup result skips the call.
		/// </summary>
		public void ClearDefaultPackageRuleForWarrantyById(global::System.Guid warrantyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			InventoryRule[] associatedResources = ((InventoryRule[])(this.GetDefaultPackageRuleForWarrantyById(warrantyId, nsName, token)));
			if(!((associatedResources == null) || (((InventoryRule[])(associatedResources)).Length <= 0)))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForWarranty"), warrantyId, ((global::System.Guid[])(ServiceHelper.BuildGuidsFromResources(associatedResources))));
			}
		}
		
		/// <summary>
		/// Backwards-compatibility bridge. This will go away with the end of the CDF.
		/// </summary>
		
		public void RemoveDefaultPackageRuleForWarranty(InventoryRule[] defaultPackageRule, Warranty warranty, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Converts the rule objects to ids with BuildGuidsFromResources before delegating, so
			// the id-based overload applies its null-or-empty check to the converted ids.
			this.RemoveDefaultPackageRuleForWarrantyById(((global::System.Guid[])(ServiceHelper.BuildGuidsFromResources(defaultPackageRule))), ((global::System.Guid)(warranty.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		/// <summary>
		/// Removes only the given subset of links and leaves other default package rules in place.
		/// A null or empty id array does nothing.
		/// </summary>
		public void RemoveDefaultPackageRuleForWarrantyById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid warrantyId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			if(((global::System.Guid[])defaultPackageRuleIds != null) && (((global::System.Guid[])defaultPackageRuleIds).Length > 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForWarranty"), warrantyId, ((global::System.Guid[])(defaultPackageRuleIds)));
			}
		}
		
		/// <summary>
		/// Backwards-compatibility bridge. This will go away with the end of the CDF.
		/// </summary>
		
		public void SetDefaultPackageRuleForWarranty(Warranty warranty, InventoryRule defaultPackageRule, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetDefaultPackageRuleForWarrantyById(((global::System.Guid)(warranty.Id)), ((global::System.Guid)(defaultPackageRule.Id)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)));
		}
		
		/// <summary>
		/// Replaces the whole set with the single childId. For example, with rules A and B linked,
		/// setting C breaks A and B and then links C.
		/// </summary>
		public void SetDefaultPackageRuleForWarrantyById(global::System.Guid parentId, global::System.Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			this.ClearDefaultPackageRuleForWarrantyById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForWarranty"), parentId, new global::System.Guid[] {childId});
		}
		
		#endregion
		
		#region (Win32License) Resource Read-Only Methods: GetWin32LicenseByIds, GetAllWin32Licenses
		
		/// <summary>
		/// Win32License gets only read methods here: there is no save, delete or association method
		/// for it in this class.
		/// </summary>
		public Win32License[] GetWin32LicenseByIds(global::System.Guid[] ids, Win32LicenseDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return ((Win32License[])(ServiceHelper.GetResourcesById(((global::System.Guid[])(ids)), ((Win32LicenseDataClasses[])(fetchDataWith)), typeof(ElroLia.Win32License), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)))));
		}
		
		/// <summary>
		/// Loads every Win32License resource, with the data classes named in fetchDataWith, and
		/// casts the result to Win32License[].
		/// </summary>
		public Win32License[] GetAllWin32Licenses(Win32LicenseDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return ((Win32License[])(ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.Win32License), ((Win32LicenseDataClasses[])(fetchDataWith)), ((string)(nsName)), ((LogicBase.Components.Default.Security.ProxySecurityToken)(token)))));
		}
		
		#endregion
	}
}
