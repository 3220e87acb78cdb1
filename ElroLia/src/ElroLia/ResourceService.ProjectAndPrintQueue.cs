/*
 * Reads and writes Project, PurchaseOrder and PrintQueue resources and their relationships through
 * a ResourceModelService, which each call gets from ServiceHelper for the named server and
 * security token. Most operations come in pairs: the overload that takes objects passes only their
 * Ids to the ById version, which does the work. Single-valued relationships are replaced by
 * clearing the current link and then forming the new one, and their getters return the first
 * associated resource or null. The DefaultPackageRule relationships hold arrays that can be
 * cleared as a whole or trimmed by Id. Save methods first create a resource whose Id is empty,
 * then send each data class that is new or dirty in one SaveResource call, and clear the dirty
 * flags after it returns.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;

using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Resource Implementation
	public partial class ResourceService
	{
		#region Project Resource Implementation
		#region Static Relationships
	
		
		#region ManagerForProject

		/// <summary>
		/// Only the two Ids are read, so a null project or manager throws before any service is
		/// contacted.
		/// </summary>
		public void SetManagerForProject(Project project, User manager, string nsName, ProxySecurityToken token)
		{
			SetManagerForProjectById(project.Id, manager.Id, nsName, token);
		}

		/// <summary>
		/// Replaces the project's manager. Clearing first breaks the existing ManagerForProject
		/// link so that FormAssociation adds the new user as a replacement rather than a second
		/// manager. The clear does its own lookup, so one Set makes a lookup, at most one break and
		/// one form call.
		/// </summary>
		public void SetManagerForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// The clear below gets its own service instance; this one is used only for
			// FormAssociation.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);

			ClearManagerForProjectById(parentId, nsName, token);

			// The association type is the GUID that EnumHelper maps from the relationship name.
			// Get and Clear must use the same name, or they address a different association.
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ManagerForProject"),
				parentId, new Guid[] { childId });
		}

		public User GetManagerForProject(Project project, string nsName, ProxySecurityToken token)
		{
			return GetManagerForProjectById(project.Id, nsName, token);
		}

		/// <summary>
		/// Asks ServiceHelper for every resource linked under ManagerForProject, with Project as
		/// the parent type and User as the child type, and casts the result to User[].
		/// </summary>
		public User GetManagerForProjectById(Guid projectId, string nsName, ProxySecurityToken token)
		{
			User[] users = (User[]) ServiceHelper.GetAssociatedResourcesForParent(projectId,
				"ManagerForProject", Type.GetType("ElroLia.Project"), Type.GetType("ElroLia.User"),
				nsName, token);

			// Only the first user counts: a result of [u1, u2] returns u1, and an empty result
			// returns null.
			if (users.Length > 0)
			{
				return users[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearManagerForProject(Project project, string nsName, ProxySecurityToken token)
		{
			ClearManagerForProjectById(project.Id, nsName, token);
		}

		/// <summary>
		/// Breaks only the link to the user the getter returns. When the project has no manager, no
		/// service call is made, so clearing an unassigned project does nothing.
		/// </summary>
		public void ClearManagerForProjectById(Guid projectId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			User user = GetManagerForProjectById(projectId, nsName, token);

			if (user != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ManagerForProject"),
					projectId, new Guid[] { user.Id });
			}
		}

		#endregion

		#region IsInstalledForProject

		/// <summary>
		/// Same replace pattern as the manager relation, but the child is an InventoryRule linked
		/// under IsInstalledForProject.
		/// </summary>
		public void SetIsInstalledForProject(Project project, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
		{
			SetIsInstalledForProjectById(project.Id, isInstalled.Id, nsName, token);
		}

		public void SetIsInstalledForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);

			// Runs before the form call so that the new rule replaces the installed rule instead
			// of sitting beside it.
			ClearIsInstalledForProjectById(parentId, nsName, token);

			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForProject"),
				parentId, new Guid[] { childId });
		}

		public InventoryRule GetIsInstalledForProject(Project project, string nsName, ProxySecurityToken token)
		{
			return GetIsInstalledForProjectById(project.Id, nsName, token);
		}

		/// <summary>
		/// Returns the first InventoryRule linked under IsInstalledForProject, or null when there
		/// is none.
		/// </summary>
		public InventoryRule GetIsInstalledForProjectById(Guid projectId, string nsName, ProxySecurityToken token)
		{
			InventoryRule[] isInstalleds = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(projectId,
				"IsInstalledForProject", Type.GetType("ElroLia.Project"), Type.GetType("ElroLia.InventoryRule"),
				nsName, token);

			if (isInstalleds.Length > 0)
			{
				return isInstalleds[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearIsInstalledForProject(Project project, string nsName, ProxySecurityToken token)
		{
			ClearIsInstalledForProjectById(project.Id, nsName, token);
		}

		/// <summary>
		/// Breaks only the link to the rule the getter returns. When there is none, the service is
		/// not called.
		/// </summary>
		public void ClearIsInstalledForProjectById(Guid projectId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			InventoryRule isInstalled = GetIsInstalledForProjectById(projectId, nsName, token);

			if (isInstalled != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForProject"),
					projectId, new Guid[] { isInstalled.Id });
			}
		}

		#endregion

		#region IsApplicableForProject

		/// <summary>
		/// Object overload for the IsApplicableForProject relation; it reads only the Ids.
		/// </summary>
		public void SetIsApplicableForProject(Project project, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
		{
			SetIsApplicableForProjectById(project.Id, isApplicable.Id, nsName, token);
		}

		public void SetIsApplicableForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);

			// Clears the current applicability rule first, so the Set replaces it.
			ClearIsApplicableForProjectById(parentId, nsName, token);

			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForProject"),
				parentId, new Guid[] { childId });
		}

		public InventoryRule GetIsApplicableForProject(Project project, string nsName, ProxySecurityToken token)
		{
			return GetIsApplicableForProjectById(project.Id, nsName, token);
		}

		/// <summary>
		/// Single-valued read: returns the first InventoryRule, or null when none is linked.
		/// </summary>
		public InventoryRule GetIsApplicableForProjectById(Guid projectId, string nsName, ProxySecurityToken token)
		{
			InventoryRule[] isApplicables = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(projectId,
				"IsApplicableForProject", Type.GetType("ElroLia.Project"), Type.GetType("ElroLia.InventoryRule"),
				nsName, token);

			if (isApplicables.Length > 0)
			{
				return isApplicables[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearIsApplicableForProject(Project project, string nsName, ProxySecurityToken token)
		{
			ClearIsApplicableForProjectById(project.Id, nsName, token);
		}

		/// <summary>
		/// Breaks at most the one link the getter found, and does nothing when the project has no
		/// applicability rule.
		/// </summary>
		public void ClearIsApplicableForProjectById(Guid projectId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			InventoryRule isApplicable = GetIsApplicableForProjectById(projectId, nsName, token);

			if (isApplicable != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForProject"),
					projectId, new Guid[] { isApplicable.Id });
			}
		}

		#endregion

		#region DefaultPackageRuleForProject

		/// <summary>
		/// Object overload for the multi-valued DefaultPackageRuleForProject relation.
		/// </summary>
		public void SetDefaultPackageRuleForProject(Project project, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
		{
			SetDefaultPackageRuleForProjectById(project.Id, defaultPackageRule.Id, nsName, token);
		}

		/// <summary>
		/// Unlike the single-valued relations, the clear here breaks every rule the lookup returns.
		/// After a Set, the given rule therefore replaces the whole list rather than joining it.
		/// </summary>
		public void SetDefaultPackageRuleForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);

			ClearDefaultPackageRuleForProjectById(parentId, nsName, token);

			rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForProject"),
				parentId, new Guid[] { childId });
		}

		public InventoryRule[] GetDefaultPackageRuleForProject(Project project, string nsName, ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForProjectById(project.Id, nsName, token);
		}

		/// <summary>
		/// Returns the whole array the service gives back, not just its first element, so callers
		/// see every default package rule.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForProjectById(Guid projectId, string nsName, ProxySecurityToken token)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(projectId,
				"DefaultPackageRuleForProject", Type.GetType("ElroLia.Project"), Type.GetType("ElroLia.InventoryRule"),
				nsName, token);
		}

		public void ClearDefaultPackageRuleForProject(Project project, string nsName, ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForProjectById(project.Id, nsName, token);
		}

		/// <summary>
		/// Removes all default package rules of the project with a single service call.
		/// </summary>
		public void ClearDefaultPackageRuleForProjectById(Guid projectId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			InventoryRule[] defaultPackageRules = GetDefaultPackageRuleForProjectById(projectId, nsName, token);

			// A null or empty lookup skips the service. Otherwise BuildGuidsFromResources turns
			// the rules into Ids: with three rules linked, one BreakAssociation call receives
			// three Guids.
			if ((defaultPackageRules != null) && (defaultPackageRules.Length > 0))
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForProject"),
					projectId, ServiceHelper.BuildGuidsFromResources(defaultPackageRules));
			}
		}

		/// <summary>
		/// Unlike the clear, this removes only the listed rules and leaves the project's other
		/// default package rules linked.
		/// </summary>
		public void RemoveDefaultPackageRuleForProject(InventoryRule[] defaultPackageRule, Project project, string nsName, ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForProjectById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), project.Id, nsName, token);
		}

		/// <summary>
		/// Null or empty Ids make no service call. Otherwise all the given Ids are unlinked in one
		/// BreakAssociation.
		/// </summary>
		public void RemoveDefaultPackageRuleForProjectById(Guid[] defaultPackageRuleIds, Guid projectId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForProject"),
					projectId, defaultPackageRuleIds);
			}
		}

		#endregion


		#endregion

		#region Resource Service Members
		/// <summary>
		/// Loads the projects with the given Ids, filling only the data classes listed in
		/// fetchDataWith.
		/// </summary>
		public Project[] GetProjectByIds(Guid[] ids, ProjectDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			return (Project[]) ServiceHelper.GetResourcesById(ids,
				fetchDataWith, Type.GetType("ElroLia.Project"), nsName, token);
		}

		/// <summary>
		/// Loads every Project resource, with the data classes listed in fetchDataWith.
		/// </summary>
		public Project[] GetAllProjects(ProjectDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			return (Project[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Project"),
				fetchDataWith, nsName, token);
		}

		/// <summary>
		/// Saves in two phases: a project with no Id yet is created first, then its data classes
		/// are saved. Returns the resource GUID of the ResourceData that was saved.
		/// </summary>
		public Guid SaveProject(Project project, string nsName, ProxySecurityToken token)
		{

			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			bool newProjectCreated = false;

			// An empty Id marks a project that has never been saved, so the resource must be
			// created before its data can be saved.
			if (project.Id.Equals(Guid.Empty))
			{
				newProjectCreated = true;
				Project projectCreated = (Project) ServiceHelper.CreateResource(project.Name,
					project.Description, project.ParentFolderGUID,
					Type.GetType("ElroLia.Project"), nsName, token);

				// The created Id, owner, create date and creator are copied back into the caller's
				// object, so that object now refers to the new resource and the ResourceData built
				// next comes from it.
				project.SetProtectedInfo("_id", projectCreated.Id);
				project.OwnerNSGUID = projectCreated.OwnerNSGUID;
				project.CreateDate = projectCreated.CreateDate;
				project.CreatedBy = projectCreated.CreatedBy;
			}

			// arData collects one DataClassData per data class to send. arDataRows is a single
			// buffer reused by every array-valued class.
			ResourceData rd = ServiceHelper.CreateResourceDataFromResource(project);
			ArrayList arData = new ArrayList();
			ArrayList arDataRows = new ArrayList();
			DataClassData dcd;

			//Save off the data for the Audit data class
			if ((project.Audit != null) && (newProjectCreated || project.IsDirty("Audit")))
			{
				// A data class is sent only when it is non-null and either the project is new or
				// that class is marked dirty. A new project therefore sends every class that has a
				// value.
				Audit[] auditArray = project.Audit;
				dcd = new DataClassData();
				dcd.DataClassName = "Audit";
				dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// The row buffer is shared, so it must be emptied first, or rows from an earlier
				// class would be sent under this one.
				arDataRows.Clear();
				// Null entries are skipped: an Audit array of [a, null, b] yields two rows.
				foreach (Audit d in auditArray)
				{
					if (d != null)
						arDataRows.Add(d.MyDataRow);
				}

				// The typed ToArray gives the DataClassRowData[] the service expects. An array
				// holding only nulls becomes an empty row set that is still sent.
				dcd.DataRows = (DataClassRowData[]) arDataRows.ToArray(typeof (DataClassRowData));
				arData.Add(dcd);
			}

			//Save off the data for the AssociatedDocuments data class
			if ((project.AssociatedDocuments != null) && (newProjectCreated || project.IsDirty("AssociatedDocuments")))
			{
				// Same pattern as Audit: sent when new or dirty, with null documents skipped.
				AssociatedDocuments[] associatedDocumentsArray = project.AssociatedDocuments;
				dcd = new DataClassData();
				dcd.DataClassName = "AssociatedDocuments";
				dcd.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				// Emptied again, because the buffer may still hold the Audit rows.
				arDataRows.Clear();
				foreach (AssociatedDocuments d in associatedDocumentsArray)
				{
					if (d != null)
						arDataRows.Add(d.MyDataRow);
				}

				dcd.DataRows = (DataClassRowData[]) arDataRows.ToArray(typeof (DataClassRowData));
				arData.Add(dcd);
			}

			// Only the classes that passed their checks are in ClassData, so an unchanged class of
			// an existing project is not sent.
			rd.ClassData = (DataClassData[]) arData.ToArray(typeof (DataClassData));
			rms.SaveResource(rd);
			// Dirty flags are cleared only after SaveResource returns. If the save throws, they
			// stay set, and a later save sends the same classes again.
			project.ClearDirtyAttributes();
			return rd.ResourceGUID;
		}

		public void DeleteProject(Project project, string nsName, ProxySecurityToken token)
		{
			DeleteProjectById(project.Id, nsName, token);
		}

		/// <summary>
		/// Deletes the resource by Id in one service call and clears no relationships first.
		/// </summary>
		public void DeleteProjectById(Guid projectId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			rms.DeleteResource(projectId);
		}
		#endregion
		#endregion
	}
	#endregion
	
	#region PurchaseOrder Resource Implementation
	public partial class ResourceService
	{
		#region PurchaseOrder Resource Implementation
		#region Static Relationships
	
		
		#region ReceiveToStockroomForPurchaseOrder

		/// <summary>
		/// Object overload for the stockroom relation; it passes only the purchase order's Id.
		/// </summary>
		public StockRoom GetReceiveToStockroomForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token)
		{
			return GetReceiveToStockroomForPurchaseOrderById(purchaseOrder.Id, nsName, token);
		}

		#endregion


		#endregion

		#region Resource Service Members
		/// <summary>
		/// Loads the purchase orders with the given Ids, filling only the requested data classes.
		/// </summary>
		public PurchaseOrder[] GetPurchaseOrderByIds(Guid[] ids, PurchaseOrderDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			return (PurchaseOrder[]) ServiceHelper.GetResourcesById(ids,
				fetchDataWith, Type.GetType("ElroLia.PurchaseOrder"), nsName, token);
		}

		/// <summary>
		/// Loads every PurchaseOrder resource, with the data classes listed in fetchDataWith.
		/// </summary>
		public PurchaseOrder[] GetAllPurchaseOrders(PurchaseOrderDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			return (PurchaseOrder[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.PurchaseOrder"),
				fetchDataWith, nsName, token);
		}

		/// <summary>
		/// Same create-then-save flow as SaveProject, over six data classes: Comment, Audit,
		/// ParentLines, PurchaseOrderInformation, AssociatedDocuments and LineItems.
		/// </summary>
		public Guid SavePurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token)
		{

			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			bool newPurchaseOrderCreated = false;

			// An empty Id means the purchase order is new, so it is created and then all its
			// non-null classes are sent.
			if (purchaseOrder.Id.Equals(Guid.Empty))
			{
				newPurchaseOrderCreated = true;
				PurchaseOrder purchaseOrderCreated = (PurchaseOrder) ServiceHelper.CreateResource(purchaseOrder.Name,
					purchaseOrder.Description, purchaseOrder.ParentFolderGUID,
					Type.GetType("ElroLia.PurchaseOrder"), nsName, token);

				// The server's Id, owner, create date and creator go back into the caller's
				// purchase order before its ResourceData is built.
				purchaseOrder.SetProtectedInfo("_id", purchaseOrderCreated.Id);
				purchaseOrder.OwnerNSGUID = purchaseOrderCreated.OwnerNSGUID;
				purchaseOrder.CreateDate = purchaseOrderCreated.CreateDate;
				purchaseOrder.CreatedBy = purchaseOrderCreated.CreatedBy;
			}

			ResourceData rd = ServiceHelper.CreateResourceDataFromResource(purchaseOrder);
			ArrayList arData = new ArrayList();
			ArrayList arDataRows = new ArrayList();
			DataClassData dcd;

			//Save off the data for the Comment data class
			if ((purchaseOrder.Comment != null) && (newPurchaseOrderCreated || purchaseOrder.IsDirty("Comment")))
			{
				// Comment holds a single object, so it is sent as a one-row array and does not use
				// the shared row buffer.
				Comment comment = purchaseOrder.Comment;
				dcd = new DataClassData();
				dcd.DataClassName = "Comment";
				dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				dcd.DataRows = new DataClassRowData[] {comment.MyDataRow};

				arData.Add(dcd);
			}

			//Save off the data for the Audit data class
			if ((purchaseOrder.Audit != null) && (newPurchaseOrderCreated || purchaseOrder.IsDirty("Audit")))
			{
				// Array-valued class: non-null entries are gathered into the shared row buffer.
				Audit[] auditArray = purchaseOrder.Audit;
				dcd = new DataClassData();
				dcd.DataClassName = "Audit";
				dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// Empties the shared buffer so that no rows from other classes are sent as audit
				// rows.
				arDataRows.Clear();
				foreach (Audit d in auditArray)
				{
					if (d != null)
						arDataRows.Add(d.MyDataRow);
				}

				dcd.DataRows = (DataClassRowData[]) arDataRows.ToArray(typeof (DataClassRowData));
				arData.Add(dcd);
			}

			//Save off the data for the ParentLines data class
			if ((purchaseOrder.ParentLines != null) && (newPurchaseOrderCreated || purchaseOrder.IsDirty("ParentLines")))
			{
				// ParentLines is array-valued and handled like Audit, with null lines dropped.
				ParentLines[] parentLinesArray = purchaseOrder.ParentLines;
				dcd = new DataClassData();
				dcd.DataClassName = "ParentLines";
				dcd.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");
				// Needed because the buffer may still hold rows from Audit.
				arDataRows.Clear();
				foreach (ParentLines d in parentLinesArray)
				{
					if (d != null)
						arDataRows.Add(d.MyDataRow);
				}

				dcd.DataRows = (DataClassRowData[]) arDataRows.ToArray(typeof (DataClassRowData));
				arData.Add(dcd);
			}

			//Save off the data for the PurchaseOrderInformation data class
			if ((purchaseOrder.PurchaseOrderInformation != null) && (newPurchaseOrderCreated || purchaseOrder.IsDirty("PurchaseOrderInformation")))
			{
				// Single object, sent as one row like Comment.
				PurchaseOrderInformation purchaseOrderInformation = purchaseOrder.PurchaseOrderInformation;
				dcd = new DataClassData();
				dcd.DataClassName = "PurchaseOrderInformation";
				dcd.DataClassGUID = EnumHelper.GetGuidForEnum("PurchaseOrderInformation");
				dcd.DataRows = new DataClassRowData[] {purchaseOrderInformation.MyDataRow};

				arData.Add(dcd);
			}

			//Save off the data for the AssociatedDocuments data class
			if ((purchaseOrder.AssociatedDocuments != null) && (newPurchaseOrderCreated || purchaseOrder.IsDirty("AssociatedDocuments")))
			{
				// Array-valued and built the same way, with null documents skipped.
				AssociatedDocuments[] associatedDocumentsArray = purchaseOrder.AssociatedDocuments;
				dcd = new DataClassData();
				dcd.DataClassName = "AssociatedDocuments";
				dcd.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				// Emptied again, because earlier array classes may have filled the buffer.
				arDataRows.Clear();
				foreach (AssociatedDocuments d in associatedDocumentsArray)
				{
					if (d != null)
						arDataRows.Add(d.MyDataRow);
				}

				dcd.DataRows = (DataClassRowData[]) arDataRows.ToArray(typeof (DataClassRowData));
				arData.Add(dcd);
			}

			//Save off the data for the LineItems data class
			if ((purchaseOrder.LineItems != null) && (newPurchaseOrderCreated || purchaseOrder.IsDirty("LineItems")))
			{
				// The last array-valued class; only non-null line items become rows.
				LineItems[] lineItemsArray = purchaseOrder.LineItems;
				dcd = new DataClassData();
				dcd.DataClassName = "LineItems";
				dcd.DataClassGUID = EnumHelper.GetGuidForEnum("LineItems");
				// Without this Clear, rows from AssociatedDocuments or earlier classes would be
				// sent as line items.
				arDataRows.Clear();
				foreach (LineItems d in lineItemsArray)
				{
					if (d != null)
						arDataRows.Add(d.MyDataRow);
				}

				dcd.DataRows = (DataClassRowData[]) arDataRows.ToArray(typeof (DataClassRowData));
				arData.Add(dcd);
			}

			// Holds only the classes that passed their checks. If none did, an existing purchase
			// order is saved with an empty ClassData array.
			rd.ClassData = (DataClassData[]) arData.ToArray(typeof (DataClassData));
			rms.SaveResource(rd);
			// Runs after a successful save, so a failed save keeps the dirty flags for a retry.
			purchaseOrder.ClearDirtyAttributes();
			return rd.ResourceGUID;
		}

		public void DeletePurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token)
		{
			DeletePurchaseOrderById(purchaseOrder.Id, nsName, token);
		}

		/// <summary>
		/// Deletes by Id in one service call and leaves relationships as they are.
		/// </summary>
		public void DeletePurchaseOrderById(Guid purchaseOrderId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			rms.DeleteResource(purchaseOrderId);
		}
		#endregion
		#endregion
	}
	#endregion
	
	#region PrintQueue Resource Implementation
	public partial class ResourceService
	{
		#region PrintQueue Resource Implementation
		#region Static Relationships
	
		
		#region IsApplicableForPrintQueue

		/// <summary>
		/// Object overload for the IsApplicableForPrintQueue relation; it reads only the Ids.
		/// </summary>
		public void SetIsApplicableForPrintQueue(PrintQueue printQueue, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
		{
			SetIsApplicableForPrintQueueById(printQueue.Id, isApplicable.Id, nsName, token);
		}

		/// <summary>
		/// Same replace pattern as for projects: clear the current applicability rule, then link
		/// the new one.
		/// </summary>
		public void SetIsApplicableForPrintQueueById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);

			ClearIsApplicableForPrintQueueById(parentId, nsName, token);

			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPrintQueue"),
				parentId, new Guid[] { childId });
		}

		public InventoryRule GetIsApplicableForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token)
		{
			return GetIsApplicableForPrintQueueById(printQueue.Id, nsName, token);
		}

		/// <summary>
		/// Returns the first InventoryRule linked to the print queue, or null when none is linked.
		/// </summary>
		public InventoryRule GetIsApplicableForPrintQueueById(Guid printQueueId, string nsName, ProxySecurityToken token)
		{
			InventoryRule[] isApplicables = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(printQueueId,
				"IsApplicableForPrintQueue", Type.GetType("ElroLia.PrintQueue"), Type.GetType("ElroLia.InventoryRule"),
				nsName, token);

			if (isApplicables.Length > 0)
			{
				return isApplicables[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearIsApplicableForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token)
		{
			ClearIsApplicableForPrintQueueById(printQueue.Id, nsName, token);
		}

		/// <summary>
		/// Breaks only the link the getter found. Nothing is sent when the print queue has no
		/// applicability rule.
		/// </summary>
		public void ClearIsApplicableForPrintQueueById(Guid printQueueId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			InventoryRule isApplicable = GetIsApplicableForPrintQueueById(printQueueId, nsName, token);

			if (isApplicable != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPrintQueue"),
					printQueueId, new Guid[] { isApplicable.Id });
			}
		}

		#endregion

		#region IsInstalledForPrintQueue

		/// <summary>
		/// Replaces the print queue's installed rule: the clear runs before the new link is formed,
		/// so the new rule is not added next to the old one.
		/// </summary>
		public void SetIsInstalledForPrintQueueById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);

			ClearIsInstalledForPrintQueueById(parentId, nsName, token);

			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPrintQueue"),
				parentId, new Guid[] { childId });
		}

		#endregion

		#region DefaultPackageRuleForPrintQueue

		/// <summary>
		/// Object overload for the multi-valued DefaultPackageRuleForPrintQueue relation.
		/// </summary>
		public void SetDefaultPackageRuleForPrintQueue(PrintQueue printQueue, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
		{
			SetDefaultPackageRuleForPrintQueueById(printQueue.Id, defaultPackageRule.Id, nsName, token);
		}

		/// <summary>
		/// The clear unlinks every current default package rule, so after a Set the given rule is
		/// the only one this relation's lookup returns.
		/// </summary>
		public void SetDefaultPackageRuleForPrintQueueById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);

			ClearDefaultPackageRuleForPrintQueueById(parentId, nsName, token);

			rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPrintQueue"),
				parentId, new Guid[] { childId });
		}

		public InventoryRule[] GetDefaultPackageRuleForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForPrintQueueById(printQueue.Id, nsName, token);
		}

		/// <summary>
		/// Returns the full array of linked rules, like the project version.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForPrintQueueById(Guid printQueueId, string nsName, ProxySecurityToken token)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(printQueueId,
				"DefaultPackageRuleForPrintQueue", Type.GetType("ElroLia.PrintQueue"), Type.GetType("ElroLia.InventoryRule"),
				nsName, token);
		}

		public void ClearDefaultPackageRuleForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForPrintQueueById(printQueue.Id, nsName, token);
		}

		/// <summary>
		/// Null or empty lookups skip the service. Otherwise all linked rules are unlinked in one
		/// BreakAssociation built from their Ids.
		/// </summary>
		public void ClearDefaultPackageRuleForPrintQueueById(Guid printQueueId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			InventoryRule[] defaultPackageRules = GetDefaultPackageRuleForPrintQueueById(printQueueId, nsName, token);

			if ((defaultPackageRules != null) && (defaultPackageRules.Length > 0))
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPrintQueue"),
					printQueueId, ServiceHelper.BuildGuidsFromResources(defaultPackageRules));
			}
		}

		/// <summary>
		/// Converts the rules to Ids and unlinks only those, leaving the print queue's other
		/// default package rules in place.
		/// </summary>
		public void RemoveDefaultPackageRuleForPrintQueue(InventoryRule[] defaultPackageRule, PrintQueue printQueue, string nsName, ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForPrintQueueById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), printQueue.Id, nsName, token);
		}

		/// <summary>
		/// Null or empty Ids make no service call. Otherwise all given Ids are unlinked in one
		/// BreakAssociation.
		/// </summary>
		public void RemoveDefaultPackageRuleForPrintQueueById(Guid[] defaultPackageRuleIds, Guid printQueueId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPrintQueue"),
					printQueueId, defaultPackageRuleIds);
			}
		}

		#endregion


		#endregion
		#endregion
	}
	#endregion

}
