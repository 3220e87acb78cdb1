/*
 * Reads, saves, deletes and links Service resources through the resource model service, and every
 * call is scoped by a namespace name and a proxy security token. Saving creates the resource first
 * when it has no id yet. It then sends only the data classes that are new or dirty, and clears the
 * dirty flags afterwards. Associations to users, agreements, assets, systems and inventory rules
 * are keyed by an association name that EnumHelper maps to a GUID. Object-taking methods pass the
 * Id to their ById partner, and the Set methods shown clear existing links before forming the new
 * one, so Set replaces rather than adds.
 */
using Alvovio.Workflow.Core.ResourceModelService;
using System;

namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// The ids and fetchDataWith go to the helper unchanged, together with the Service type
		/// that selects what kind of resource is loaded; the untyped result is then cast to
		/// Service[].
		/// </summary>
		public Service[] GetServiceByIds(Guid[] ids, ServiceDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return (Service[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(Service), nsName, token);
		}


		/// <summary>
		/// The cast to Service[] works only if the helper builds an array whose runtime element
		/// type is Service, since a plain object[] cannot be downcast to Service[] at runtime.
		/// </summary>
		public Service[] GetAllServices(ServiceDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return (Service[])ServiceHelper.GetAllResourcesOfType(typeof(Service), fetchDataWith, nsName, token);
		}


		/// <summary>
		/// Upserts a service: it creates the resource when needed, writes the changed data classes
		/// in one SaveResource call, and returns the resource GUID.
		/// </summary>
		public Guid SaveService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Records whether this call created the resource, so that every populated data class
			// is sent on the first save even if it was never marked dirty.
			bool hasBeenCreated = false;

			// An empty id means the service has never been stored, so the resource shell is
			// created first to obtain its assigned id and creation metadata.
			if(service.Id.Equals(Guid.Empty))
			{
				hasBeenCreated = true;
				Service temp = (Service)ServiceHelper.CreateResource(service.Name, service.Description, service.ParentFolderGUID, typeof(Service), nsName, token);
				// The new id is written through SetProtectedInfo and copied along with the owner
				// namespace and creation fields, so the save below targets the resource just
				// created.
				service.SetProtectedInfo("_id", temp.Id);
				service.OwnerNSGUID = temp.OwnerNSGUID;
				service.CreateDate = temp.CreateDate;
				service.CreatedBy = temp.CreatedBy;
			}

			// This is built only after the create step, so the service already carries its
			// assigned id when it is converted.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(service);
			// dataClassDataList collects one DataClassData per class being written; tempList is a
			// scratch list that the array-valued classes reuse.
			global::System.Collections.ArrayList dataClassDataList = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList tempList = new global::System.Collections.ArrayList();
			// Comment holds a single value, so it becomes a one-row data class; a null Comment is
			// skipped entirely rather than sent as empty.
			if(service.Comment != null&& (hasBeenCreated ||service.IsDirty("Comment")))
			{
				Comment sCommentValue = service.Comment;
				DataClassData cDataClass = new DataClassData();

				cDataClass.DataClassName = "Comment";
				cDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				cDataClass.DataRows = new DataClassRowData[] { sCommentValue.MyDataRow };
				dataClassDataList.Add(cDataClass);
			}

			if(service.Audit != null&& (hasBeenCreated ||service.IsDirty("Audit")))
			{
				Audit[] sAuditArray = service.Audit;
				DataClassData cDataClass = new DataClassData();

				cDataClass.DataClassName = "Audit";
				cDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// Cleared before reuse; ToArray copies the rows out, so clearing here does not
				// disturb a class that was added earlier.
				tempList.Clear();
				foreach(Audit Audit in sAuditArray)
				{
					// Null entries are dropped, so an array [a, null] gives one row. An array of
					// all nulls still sends the class, with no rows.
					if(Audit != null)
						tempList.Add(Audit.MyDataRow);
				}
				cDataClass.DataRows = (DataClassRowData[])tempList.ToArray(typeof(DataClassRowData));
				dataClassDataList.Add(cDataClass);
			}

			// Same pattern as Audit: the class is included only when it is non-null and the
			// service is new or has this attribute dirty.
			if(service.AssociatedDocuments != null&& (hasBeenCreated ||service.IsDirty("AssociatedDocuments")))
			{
				AssociatedDocuments[] sAssociatedDocumentsArray = service.AssociatedDocuments;
				DataClassData cDataClass = new DataClassData();

				cDataClass.DataClassName = "AssociatedDocuments";
				cDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				tempList.Clear();
				foreach(AssociatedDocuments AssociatedDocuments in sAssociatedDocumentsArray)
				{
					if(AssociatedDocuments != null)
						tempList.Add(AssociatedDocuments.MyDataRow);
				}
				cDataClass.DataRows = (DataClassRowData[])tempList.ToArray(typeof(DataClassRowData));
				dataClassDataList.Add(cDataClass);
			}

			// Example: a new service with Comment set, Audit null and AssociatedDocuments [d1,
			// null] yields two classes, Comment and AssociatedDocuments, with one row each.
			resourceData.ClassData = (DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));
			resourceModelSvc.SaveResource(resourceData);
			// Dirty flags are cleared only after SaveResource returns. If that call throws, the
			// flags stay set, and because the id was already assigned, a retry skips the create
			// step and resends the same classes.
			service.ClearDirtyAttributes();
			return resourceData.ResourceGUID;
		}


		public void DeleteService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Only the Id of the passed service is used; a null service throws before any call to
			// the resource model service.
			DeleteServiceById(service.Id, nsName, token);
		}


		/// <summary>
		/// Deletes by id alone; this method does not break the service's associations itself.
		/// </summary>
		public void DeleteServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			resourceModelSvc.DeleteResource(serviceId);
		}
		
		public User GetBusinessOwnerForService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetBusinessOwnerForServiceById(service.Id, nsName, token);
		}


		public User GetBusinessOwnerForServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Returns only the first associated user, or null when the list is empty; any further
			// users linked under this name are ignored.
			User[] output = (User[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "BusinessOwnerForService", typeof(Service), typeof(User), nsName, token);
			if(output.Length > 0)
				return output[0];
			else
				return null;
		}

		public void ClearBusinessOwnerForService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearBusinessOwnerForServiceById(service.Id, nsName, token);
		}


		public void ClearBusinessOwnerForServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Breaks the link only for the user the getter returns, so this costs a lookup first
			// and does nothing when no owner is set.
			User existingAssociate = GetBusinessOwnerForServiceById(serviceId, nsName, token);
			if(existingAssociate != null)
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("BusinessOwnerForService"), serviceId, new Guid[] {existingAssociate.Id});
		}


		public void SetBusinessOwnerForService(Service service, User businessOwner, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetBusinessOwnerForServiceById(service.Id, businessOwner.Id, nsName, token);
		}


		public void SetBusinessOwnerForServiceById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Clearing runs before FormAssociation so the service ends with this user as its
			// business owner; parentId is the service and childId is the user.
			ClearBusinessOwnerForServiceById(parentId, nsName, token);

			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("BusinessOwnerForService"), parentId, new Guid[] {childId});
		}


		public ServiceLevelAgreement[] GetSLAForService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetSLAForServiceById(service.Id, nsName, token);
		}


		public ServiceLevelAgreement[] GetSLAForServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Unlike the owner getters, this returns every associated agreement as an array, which
			// is empty when none are linked.
			return (ServiceLevelAgreement[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "SLAForService", typeof(Service), typeof(ServiceLevelAgreement), nsName, token);
		}


		public void ClearSLAForService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearSLAForServiceById(service.Id, nsName, token);
		}


		public void ClearSLAForServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Reads all current SLA links and breaks them in one call, using the ids taken from
			// those resources; nothing is sent when there are none.
			ServiceLevelAgreement[] existingAssociates = GetSLAForServiceById(serviceId, nsName, token);
			if(existingAssociates != null && existingAssociates.Length > 0)
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("SLAForService"), serviceId, ServiceHelper.BuildGuidsFromResources(existingAssociates));
		}


		public void RemoveSLAForService(ServiceLevelAgreement[] sLA, Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			RemoveSLAForServiceById(ServiceHelper.BuildGuidsFromResources(sLA), service.Id, nsName, token);
		}


		public void RemoveSLAForServiceById(Guid[] sLAIds, Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Breaks only the listed ids and leaves other agreements linked; a null or empty array
			// makes this a no-op, though the service proxy is still fetched first.
			if(sLAIds != null && sLAIds.Length > 0)
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("SLAForService"), serviceId, sLAIds);
		}


		public void SetSLAForService(Service service, ServiceLevelAgreement sLA, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetSLAForServiceById(service.Id, sLA.Id, nsName, token);
		}


		public void SetSLAForServiceById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Clearing all existing agreements first means Set replaces the whole SLA list with
			// this single agreement rather than appending it.
			ClearSLAForServiceById(parentId, nsName, token);

			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("SLAForService"), parentId, new Guid[] {childId});
		}


		public Asset[] GetDependentCIsForService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetDependentCIsForServiceById(service.Id, nsName, token);
		}


		public Asset[] GetDependentCIsForServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Multi-valued like the SLA link: every asset linked under this association name is
			// returned.
			return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "DependentCIsForService", typeof(Service), typeof(Asset), nsName, token);
		}


		public void ClearDependentCIsForService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearDependentCIsForServiceById(service.Id, nsName, token);
		}


		public void ClearDependentCIsForServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Removes every dependent asset link in one BreakAssociation call; an empty result
			// skips the call.
			Asset[] existingAssociates = GetDependentCIsForServiceById(serviceId, nsName, token);
			if(existingAssociates != null && existingAssociates.Length > 0)
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("DependentCIsForService"), serviceId, ServiceHelper.BuildGuidsFromResources(existingAssociates));
		}


		public void RemoveDependentCIsForService(Asset[] dependentCIs, Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			RemoveDependentCIsForServiceById(ServiceHelper.BuildGuidsFromResources(dependentCIs), service.Id, nsName, token);
		}


		public void RemoveDependentCIsForServiceById(Guid[] dependentCIsIds, Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Unlinks only the given asset ids; other dependent assets stay linked.
			if(dependentCIsIds != null && dependentCIsIds.Length > 0)
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("DependentCIsForService"), serviceId, dependentCIsIds);
		}


		public void SetDependentCIsForService(Service service, Asset dependentCIs, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetDependentCIsForServiceById(service.Id, dependentCIs.Id, nsName, token);
		}


		public void SetDependentCIsForServiceById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Because all current dependent assets are cleared first, after this call the service
			// depends on exactly this one asset.
			ClearDependentCIsForServiceById(parentId, nsName, token);

			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("DependentCIsForService"), parentId, new Guid[] {childId});
		}


		public User GetITOwnerForService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetITOwnerForServiceById(service.Id, nsName, token);
		}


		public User GetITOwnerForServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Single-valued read: only the first linked user is returned, or null when none is
			// linked.
			User[] output = (User[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "ITOwnerForService", typeof(Service), typeof(User), nsName, token);
			if(output.Length > 0)
				return output[0];
			else
				return null;
		}

		public void ClearITOwnerForService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearITOwnerForServiceById(service.Id, nsName, token);
		}


		public void ClearITOwnerForServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// The current IT owner is looked up first so its id can be passed to BreakAssociation;
			// with no owner, nothing is sent.
			User existingAssociate = GetITOwnerForServiceById(serviceId, nsName, token);
			if(existingAssociate != null)
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("ITOwnerForService"), serviceId, new Guid[] {existingAssociate.Id});
		}


		public void SetITOwnerForService(Service service, User iTOwner, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetITOwnerForServiceById(service.Id, iTOwner.Id, nsName, token);
		}


		public void SetITOwnerForServiceById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// The clear-then-form order ensures the new IT owner is not added alongside the
			// previous one.
			ClearITOwnerForServiceById(parentId, nsName, token);

			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("ITOwnerForService"), parentId, new Guid[] {childId});
		}


		public System[] GetSupportingSystemsForService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetSupportingSystemsForServiceById(service.Id, nsName, token);
		}


		public System[] GetSupportingSystemsForServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Inside namespace ElroLia, the name System resolves to a type found before the System
			// namespace, which is why SaveService spells its ArrayList references with the
			// global:: prefix.
			return (System[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "SupportingSystemsForService", typeof(Service), typeof(System), nsName, token);
		}


		public void ClearSupportingSystemsForService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearSupportingSystemsForServiceById(service.Id, nsName, token);
		}


		public void ClearSupportingSystemsForServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Breaks all supporting-system links at once, using ids built from the fetched
			// resources.
			System[] existingAssociates = GetSupportingSystemsForServiceById(serviceId, nsName, token);
			if(existingAssociates != null && existingAssociates.Length > 0)
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("SupportingSystemsForService"), serviceId, ServiceHelper.BuildGuidsFromResources(existingAssociates));
		}


		public void RemoveSupportingSystemsForService(System[] supportingSystems, Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			RemoveSupportingSystemsForServiceById(ServiceHelper.BuildGuidsFromResources(supportingSystems), service.Id, nsName, token);
		}


		public void RemoveSupportingSystemsForServiceById(Guid[] supportingSystemsIds, Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Only the listed system ids are unlinked; null or empty input sends nothing.
			if(supportingSystemsIds != null && supportingSystemsIds.Length > 0)
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("SupportingSystemsForService"), serviceId, supportingSystemsIds);
		}


		public void SetSupportingSystemsForService(Service service, System supportingSystems, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetSupportingSystemsForServiceById(service.Id, supportingSystems.Id, nsName, token);
		}


		public void SetSupportingSystemsForServiceById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Set replaces every existing supporting system with this one, because the clear step
			// removes all of them first.
			ClearSupportingSystemsForServiceById(parentId, nsName, token);

			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("SupportingSystemsForService"), parentId, new Guid[] {childId});
		}


		public User GetChangeOwnerForService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetChangeOwnerForServiceById(service.Id, nsName, token);
		}


		public User GetChangeOwnerForServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Returns the first linked change owner, or null; additional links under this name are
			// not visible through this method.
			User[] output = (User[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "ChangeOwnerForService", typeof(Service), typeof(User), nsName, token);
			if(output.Length > 0)
				return output[0];
			else
				return null;
		}

		public void ClearChangeOwnerForService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearChangeOwnerForServiceById(service.Id, nsName, token);
		}


		public void ClearChangeOwnerForServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Breaks only the link to the user found by the getter, so it relies on that
			// single-value read.
			User existingAssociate = GetChangeOwnerForServiceById(serviceId, nsName, token);
			if(existingAssociate != null)
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("ChangeOwnerForService"), serviceId, new Guid[] {existingAssociate.Id});
		}


		public void SetChangeOwnerForService(Service service, User changeOwner, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetChangeOwnerForServiceById(service.Id, changeOwner.Id, nsName, token);
		}


		public void SetChangeOwnerForServiceById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// The previous change owner is unlinked before the new link is formed, so this call
			// replaces the owner.
			ClearChangeOwnerForServiceById(parentId, nsName, token);

			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("ChangeOwnerForService"), parentId, new Guid[] {childId});
		}


		public InventoryRule GetIsInstalledForService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetIsInstalledForServiceById(service.Id, nsName, token);
		}


		public InventoryRule GetIsInstalledForServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The inventory-rule links here are read as single values: the first rule is returned,
			// or null when none is linked.
			InventoryRule[] output = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "IsInstalledForService", typeof(Service), typeof(InventoryRule), nsName, token);
			if(output.Length > 0)
				return output[0];
			else
				return null;
		}

		public void ClearIsInstalledForService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearIsInstalledForServiceById(service.Id, nsName, token);
		}


		public void ClearIsInstalledForServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Does nothing when no rule is linked; otherwise it breaks the link to the rule found
			// by the getter.
			InventoryRule existingAssociate = GetIsInstalledForServiceById(serviceId, nsName, token);
			if(existingAssociate != null)
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForService"), serviceId, new Guid[] {existingAssociate.Id});
		}


		public void SetIsInstalledForService(Service service, InventoryRule isInstalled, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			SetIsInstalledForServiceById(service.Id, isInstalled.Id, nsName, token);
		}


		public void SetIsInstalledForServiceById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			// Clearing first means the new rule replaces the one found by the getter instead of
			// being added next to it.
			ClearIsInstalledForServiceById(parentId, nsName, token);

			resourceModelSvc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForService"), parentId, new Guid[] {childId});
		}


		public InventoryRule GetIsApplicableForService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetIsApplicableForServiceById(service.Id, nsName, token);
		}


		public InventoryRule GetIsApplicableForServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Same single-value read as IsInstalled, but under the IsApplicableForService
			// association name.
			InventoryRule[] output = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "IsApplicableForService", typeof(Service), typeof(InventoryRule), nsName, token);
			if(output.Length > 0)
				return output[0];
			else
				return null;
		}

		public void ClearIsApplicableForService(Service service, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ClearIsApplicableForServiceById(service.Id, nsName, token);
		}


		public void ClearIsApplicableForServiceById(Guid serviceId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelSvc = ServiceHelper.GetService(nsName, token);
			InventoryRule existingAssociate = GetIsApplicableForServiceById(serviceId, nsName, token);
			// The association GUID comes from the same name string the getter uses, so both
			// methods act on the same link type.
			if(existingAssociate != null)
				resourceModelSvc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForService"), serviceId, new Guid[] {existingAssociate.Id});
		}


		public void SetIsApplicableForService(Service service, InventoryRule isApplicable, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Only the two ids are passed on, so null arguments throw here before any call to the
			// resource model service.
			SetIsApplicableForServiceById(service.Id, isApplicable.Id, nsName, token);
		}


	}
}
