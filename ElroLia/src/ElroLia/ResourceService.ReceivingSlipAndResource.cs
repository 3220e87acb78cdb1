using System;
using System.Collections.Generic;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Core;
using LogicBase.Components.Default.Security;

namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Saves a receiving slip and returns its id. An empty id means a new slip: the server
		/// record is created first, so the later save can find it. On a new slip every non-null
		/// data section is sent; on an existing slip only sections marked dirty are sent, and
		/// sections left out are not written.
		/// </summary>
		public global::System.Guid SaveReceivingSlip(ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// This flag makes a new slip send all of its sections, because a fresh object has no
			// dirty flags to rely on.
			var creatingResource = false;
			// check id for empty guid
			if (receivingSlip.Id.Equals(Guid.Empty))
			{
				// Creation happens before the data sections are built, because
				// CreateResourceDataFromResource reads the id and core attributes copied over
				// below.
				creatingResource = true;
				// create resource
				ReceivingSlip r = (ReceivingSlip)ServiceHelper.CreateResource(receivingSlip.Name, receivingSlip.Description, receivingSlip.ParentFolderGUID, Type.GetType("ElroLia.ReceivingSlip"), nsName, token);
				// set new id
				receivingSlip.SetProtectedInfo("_id", r.Id);
				// assign new core attrs
				receivingSlip.OwnerNSGUID = r.OwnerNSGUID;
				// Create date and creator come from the server copy, so values set on the client
				// for a new slip are overwritten.
				receivingSlip.CreateDate = r.CreateDate;
				// With these copied, a later save of the same object carries the same core
				// attributes as the stored record.
				receivingSlip.CreatedBy = r.CreatedBy;
			}
			// get resource data
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(receivingSlip);
			// create data class list
			ArrayList classList = new ArrayList();
			// create class row list
			ArrayList classRowList = new ArrayList();
			// get data class: Comment
			if (receivingSlip.Comment != null && (creatingResource || receivingSlip.IsDirty("Comment")))
			{
				// add single resource to map
				Comment tempComment = receivingSlip.Comment;
				// build data class
				DataClassData tempClass = new DataClassData();
				// The section name and the GUID looked up from it have to match the same data
				// class. A wrong name gives a wrong or missing class GUID.
				tempClass.DataClassName = "Comment";
				// The same string is used for the name and for the GUID lookup, so renaming one
				// without the other breaks the match.
				tempClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				// add row data
				tempClass.DataRows = new DataClassRowData[]{ tempComment.MyDataRow };
				// add class to list
				classList.Add(tempClass);
			}
			// get data class: Audit
			if (receivingSlip.Audit != null && (creatingResource || receivingSlip.IsDirty("Audit")))
			{
				// create list of resources
				Audit[] tempAudit = receivingSlip.Audit;
				// build data class
				DataClassData tempClass = new DataClassData();
				// For multi-row sections, classRowList is shared and cleared before use. Without
				// the Clear, rows from an earlier section would leak into this one.
				tempClass.DataClassName = "Audit";
				// Class GUID for the Audit rows. It is built from the same name as DataClassName.
				tempClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// clear row list
				classRowList.Clear();
				// create rows
				foreach (Audit current in tempAudit)
				{
					// Null entries in the array are skipped. An array that is empty or holds only
					// nulls still sends the section with zero rows, which is not the same as
					// leaving the section out.
					if (current != null)
						classRowList.Add(current.MyDataRow);
				}
				// build rows
				tempClass.DataRows = (DataClassRowData[])classRowList.ToArray(typeof(DataClassRowData));
				// add class to list
				classList.Add(tempClass);
			}
			// get data class: ReceivingSlipDetails
			if (receivingSlip.ReceivingSlipDetails != null && (creatingResource || receivingSlip.IsDirty("ReceivingSlipDetails")))
			{
				// add single resource to map
				ReceivingSlipDetails tempReceivingSlipDetails = receivingSlip.ReceivingSlipDetails;
				// build data class
				DataClassData tempClass = new DataClassData();
				// Single-row section: only the one MyDataRow is sent. A null section is left out
				// entirely.
				tempClass.DataClassName = "ReceivingSlipDetails";
				// Class GUID for the single ReceivingSlipDetails row.
				tempClass.DataClassGUID = EnumHelper.GetGuidForEnum("ReceivingSlipDetails");
				// add row data
				tempClass.DataRows = new DataClassRowData[]{ tempReceivingSlipDetails.MyDataRow };
				// add class to list
				classList.Add(tempClass);
			}
			// get data class: ParentLines
			if (receivingSlip.ParentLines != null && (creatingResource || receivingSlip.IsDirty("ParentLines")))
			{
				// create list of resources
				ParentLines[] tempParentLines = receivingSlip.ParentLines;
				// build data class
				DataClassData tempClass = new DataClassData();
				// Multi-row section. The shared row list is reset just below before it is filled.
				tempClass.DataClassName = "ParentLines";
				// Class GUID for the ParentLines rows.
				tempClass.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");
				// clear row list
				classRowList.Clear();
				// create rows
				foreach (ParentLines current in tempParentLines)
				{
					// Nulls are dropped here too, so the row count can be smaller than the array
					// length.
					if (current != null)
						classRowList.Add(current.MyDataRow);
				}
				// build rows
				tempClass.DataRows = (DataClassRowData[])classRowList.ToArray(typeof(DataClassRowData));
				// add class to list
				classList.Add(tempClass);
			}
			// get data class: AssociatedDocuments
			if (receivingSlip.AssociatedDocuments != null && (creatingResource || receivingSlip.IsDirty("AssociatedDocuments")))
			{
				// create list of resources
				AssociatedDocuments[] tempAssociatedDocuments = receivingSlip.AssociatedDocuments;
				// build data class
				DataClassData tempClass = new DataClassData();
				// Multi-row section for associated documents.
				tempClass.DataClassName = "AssociatedDocuments";
				// Class GUID for the AssociatedDocuments rows.
				tempClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				// clear row list
				classRowList.Clear();
				// create rows
				foreach (AssociatedDocuments current in tempAssociatedDocuments)
				{
					// Null document entries are skipped and not sent as empty rows.
					if (current != null)
						classRowList.Add(current.MyDataRow);
				}
				// build rows
				tempClass.DataRows = (DataClassRowData[])classRowList.ToArray(typeof(DataClassRowData));
				// add class to list
				classList.Add(tempClass);
			}
			// get data class: ReceivedLineItems
			if (receivingSlip.ReceivedLineItems != null && (creatingResource || receivingSlip.IsDirty("ReceivedLineItems")))
			{
				// create list of resources
				ReceivedLineItems[] tempReceivedLineItems = receivingSlip.ReceivedLineItems;
				// build data class
				DataClassData tempClass = new DataClassData();
				// Last multi-row section. The row list is reset again before it is reused.
				tempClass.DataClassName = "ReceivedLineItems";
				// Class GUID for the ReceivedLineItems rows.
				tempClass.DataClassGUID = EnumHelper.GetGuidForEnum("ReceivedLineItems");
				// clear row list
				classRowList.Clear();
				// create rows
				foreach (ReceivedLineItems current in tempReceivedLineItems)
				{
					// Null line items are skipped. For example, an array of 3 with one null sends
					// 2 rows.
					if (current != null)
						classRowList.Add(current.MyDataRow);
				}
				// build rows
				tempClass.DataRows = (DataClassRowData[])classRowList.ToArray(typeof(DataClassRowData));
				// add class to list
				classList.Add(tempClass);
			}
			// add class list to resource
			resourceData.ClassData = (DataClassData[])classList.ToArray(typeof(DataClassData));
			// save resource
			service.SaveResource(resourceData);
			// clear dirty attributes
			receivingSlip.ClearDirtyAttributes();
			// return resource id
			return resourceData.ResourceGUID;
		}
		/// <summary>
		/// Delete a receiving slip.
		/// </summary>
		/// <param name="receivingSlip">The receiving slip.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void DeleteReceivingSlip(ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token)
		{
			// Deletes by the slip's Id alone. A slip that was never saved still has an empty id.
			DeleteReceivingSlipById(receivingSlip.Id, nsName, token);
		}
		/// <summary>
		/// Delete a receiving slip.
		/// </summary>
		/// <param name="receivingSlipId">Id of the receiving slip.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void DeleteReceivingSlipById(Guid receivingSlipId, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// delete resource
			service.DeleteResource(receivingSlipId);
		}
		/// <summary>
		/// Gets InventoryRule from isInstalled relationship.
		/// </summary>
		/// <param name="receivingSlip">The receiving slip.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule GetIsInstalledForReceivingSlip(ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token)
		{
			// Reads the link through the slip's current Id.
			return GetIsInstalledForReceivingSlipById(receivingSlip.Id, nsName, token);
		}
		/// <summary>
		/// Gets InventoryRule from isInstalled relationship.
		/// </summary>
		/// <param name="receivingSlipId">Id of the receiving slip.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule GetIsInstalledForReceivingSlipById(Guid receivingSlipId, string nsName, ProxySecurityToken token)
		{
			// retrieve resources
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(receivingSlipId, "IsInstalledForReceivingSlip", Type.GetType("ElroLia.ReceivingSlip"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			// At most one rule is returned. If the server gives back several, only the first is
			// used and the others are ignored.
			if (associatedResources.Length > 0)
			{
				// return first resource
				return associatedResources[0];
			}
			// no resources found
			return null;
		}
		/// <summary>
		/// Clears an isInstalled relationship.
		/// </summary>
		/// <param name="receivingSlip">The receiving slip.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void ClearIsInstalledForReceivingSlip(ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token)
		{
			// Clears the link through the slip's current Id.
			ClearIsInstalledForReceivingSlipById(receivingSlip.Id, nsName, token);
		}
		/// <summary>
		/// Clears an isInstalled relationship.
		/// </summary>
		/// <param name="receivingSlipId">Id of the receiving slip.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void ClearIsInstalledForReceivingSlipById(Guid receivingSlipId, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// find relationship
			InventoryRule isInstalled = GetIsInstalledForReceivingSlipById(receivingSlipId, nsName, token);
			// With no linked rule this does nothing, so clearing is safe to repeat. Only the first
			// rule found is unlinked.
			if (isInstalled != null)
				// clear association
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForReceivingSlip"), receivingSlipId, new Guid[]{ isInstalled.Id });
		}
		/// <summary>
		/// Sets an isInstalled relationship.
		/// </summary>
		/// <param name="receivingSlip">The receiving slip.</param>
		/// <param name="isInstalled">The related inventory rule.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void SetIsInstalledForReceivingSlip(ReceivingSlip receivingSlip, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
		{
			// Both objects must be non-null. Only their ids are used.
			SetIsInstalledForReceivingSlipById(receivingSlip.Id, isInstalled.Id, nsName, token);
		}
		/// <summary>
		/// Sets an isInstalled relationship.
		/// </summary>
		/// <param name="parentId">Id of the receiving slip.</param>
		/// <param name="childId">Id of the inventory rule.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void SetIsInstalledForReceivingSlipById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// clear previous value
			ClearIsInstalledForReceivingSlipById(parentId, nsName, token);
			// create association
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForReceivingSlip"), parentId, new Guid[]{ childId });
		}
		/// <summary>
		/// Gets InventoryRule from isApplicable relationship.
		/// </summary>
		/// <param name="receivingSlip">The receiving slip.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule GetIsApplicableForReceivingSlip(ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token)
		{
			// Reads the applicability link through the slip's Id.
			return GetIsApplicableForReceivingSlipById(receivingSlip.Id, nsName, token);
		}
		/// <summary>
		/// Gets InventoryRule from isApplicable relationship.
		/// </summary>
		/// <param name="receivingSlipId">Id of the receiving slip.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule GetIsApplicableForReceivingSlipById(Guid receivingSlipId, string nsName, ProxySecurityToken token)
		{
			// retrieve resources
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(receivingSlipId, "IsApplicableForReceivingSlip", Type.GetType("ElroLia.ReceivingSlip"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			// Single-valued link: the first associated rule wins, and none gives null.
			if (associatedResources.Length > 0)
			{
				// return first resource
				return associatedResources[0];
			}
			// no resources found
			return null;
		}
		/// <summary>
		/// Clears an isApplicable relationship.
		/// </summary>
		/// <param name="receivingSlip">The receiving slip.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void ClearIsApplicableForReceivingSlip(ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token)
		{
			// Clears the applicability link through the slip's Id.
			ClearIsApplicableForReceivingSlipById(receivingSlip.Id, nsName, token);
		}
		/// <summary>
		/// Clears an isApplicable relationship.
		/// </summary>
		/// <param name="receivingSlipId">Id of the receiving slip.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void ClearIsApplicableForReceivingSlipById(Guid receivingSlipId, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// find relationship
			InventoryRule isApplicable = GetIsApplicableForReceivingSlipById(receivingSlipId, nsName, token);
			// Nothing is broken when no rule is linked.
			if (isApplicable != null)
				// clear association
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForReceivingSlip"), receivingSlipId, new Guid[]{ isApplicable.Id });
		}
		/// <summary>
		/// Sets an isApplicable relationship.
		/// </summary>
		/// <param name="receivingSlip">The receiving slip.</param>
		/// <param name="isApplicable">The related inventory rule.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void SetIsApplicableForReceivingSlip(ReceivingSlip receivingSlip, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
		{
			// Both objects must be non-null. Only their ids are passed on.
			SetIsApplicableForReceivingSlipById(receivingSlip.Id, isApplicable.Id, nsName, token);
		}
		/// <summary>
		/// Sets an isApplicable relationship.
		/// </summary>
		/// <param name="parentId">Id of the receiving slip.</param>
		/// <param name="childId">Id of the inventory rule.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void SetIsApplicableForReceivingSlipById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// clear previous value
			ClearIsApplicableForReceivingSlipById(parentId, nsName, token);
			// create association
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForReceivingSlip"), parentId, new Guid[]{ childId });
		}
		/// <summary>
		/// Gets InventoryRule from defaultPackageRule relationship.
		/// </summary>
		/// <param name="receivingSlip">The receiving slip.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule[] GetDefaultPackageRuleForReceivingSlip(ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token)
		{
			// Returns every default package rule linked to the slip.
			return GetDefaultPackageRuleForReceivingSlipById(receivingSlip.Id, nsName, token);
		}
		/// <summary>
		/// Gets InventoryRule from defaultPackageRule relationship.
		/// </summary>
		/// <param name="receivingSlipId">Id of the receiving slip.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule[] GetDefaultPackageRuleForReceivingSlipById(Guid receivingSlipId, string nsName, ProxySecurityToken token)
		{
			// retrieve resources
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(receivingSlipId, "DefaultPackageRuleForReceivingSlip", Type.GetType("ElroLia.ReceivingSlip"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			// The array comes back as the helper returns it. Callers get every linked rule, not
			// only the first.
			return associatedResources;
		}
		/// <summary>
		/// Clears a collection of defaultPackageRule relationships.
		/// </summary>
		/// <param name="receivingSlip">The receiving slip to clear relationships for.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void ClearDefaultPackageRuleForReceivingSlip(ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token)
		{
			// Removes every default package rule link for the slip.
			ClearDefaultPackageRuleForReceivingSlipById(receivingSlip.Id, nsName, token);
		}
		/// <summary>
		/// Clears a collection of defaultPackageRule relationships.
		/// </summary>
		/// <param name="receivingSlipId">Id of the receiving slip to clear relationships for.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void ClearDefaultPackageRuleForReceivingSlipById(Guid receivingSlipId, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// The current links are read first, because BreakAssociation needs the child ids.
			InventoryRule[] resources = GetDefaultPackageRuleForReceivingSlipById(receivingSlipId, nsName, token);
			// An empty or null result skips the server call, so clearing when nothing is linked
			// does nothing.
			if (resources != null && resources.Length > 0)
			{
				// clear association
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceivingSlip"), receivingSlipId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		/// <summary>
		/// Removes defaultPackageRule relationships.
		/// </summary>
		/// <param name="defaultPackageRule">The related inventory rules.</param>
		/// <param name="receivingSlip">The receiving slip.</params>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void RemoveDefaultPackageRuleForReceivingSlip(InventoryRule[] defaultPackageRule, ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token)
		{
			// The array of rules is turned into ids before removal. Only the given rules are
			// unlinked, and any others stay.
			RemoveDefaultPackageRuleForReceivingSlipById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), receivingSlip.Id, nsName, token);
		}
		/// <summary>
		/// Removes defaultPackageRule relationships.
		/// </summary>
		/// <param name="defaultPackageRuleIds">Ids of the inventory rules.</param>
		/// <param name="receivingSlipId">Id of the receiving slip.</params>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void RemoveDefaultPackageRuleForReceivingSlipById(Guid[] defaultPackageRuleIds, Guid receivingSlipId, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// A null or empty id list does nothing, with no server call.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				// clear association
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceivingSlip"), receivingSlipId, defaultPackageRuleIds);
			}
		}
		/// <summary>
		/// Sets a defaultPackageRule relationship.
		/// </summary>
		/// <param name="receivingSlip">The receiving slip.</param>
		/// <param name="defaultPackageRule">The related inventory rule.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void SetDefaultPackageRuleForReceivingSlip(ReceivingSlip receivingSlip, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
		{
			// Replaces all default package rules with this single one.
			SetDefaultPackageRuleForReceivingSlipById(receivingSlip.Id, defaultPackageRule.Id, nsName, token);
		}
		/// <summary>
		/// Sets a defaultPackageRule relationship.
		/// </summary>
		/// <param name="parentId">Id of the receiving slip.</param>
		/// <param name="childId">Id of the inventory rule.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void SetDefaultPackageRuleForReceivingSlipById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// clear previous value
			ClearDefaultPackageRuleForReceivingSlipById(parentId, nsName, token);
			// create association
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceivingSlip"), parentId, new Guid[]{ childId });
		}
		/// <summary>
		/// Get list of resource objects, given their ids.
		/// </summary>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		/// <param name="ids">List of ids.</param>
		/// <param name="fetchDataWith">List of data classes to retrieve.</param>
		public Resource[] GetResourceByIds(Guid[] ids, ResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// Result order and missing ids depend on ServiceHelper.GetResourcesById.
			return (Resource[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Resource"), nsName, token);
		}
		/// <summary>
		/// Get all Resources.
		/// </summary>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		/// <param name="fetchDataWith">List of data classes to retrieve.</param>
		/// <returns>Resource</returns>
		public Resource[] GetAllResources(ResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// Returns every resource of this type in the namespace, with only the requested data
			// classes filled.
			return (Resource[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Resource"), fetchDataWith, nsName, token);
		}
		/// <summary>
		/// Saves a resource following the same rules as SaveReceivingSlip. It has only the Audit
		/// section, so that is the only data that can be written here.
		/// </summary>
		public global::System.Guid SaveResource(Resource resource, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// This flag makes a new resource send Audit even when the section is not marked dirty.
			var creatingResource = false;
			// check id for empty guid
			if (resource.Id.Equals(Guid.Empty))
			{
				// The resource is created first, so the id is set before the section data is
				// built.
				creatingResource = true;
				// create resource
				Resource r = (Resource)ServiceHelper.CreateResource(resource.Name, resource.Description, resource.ParentFolderGUID, Type.GetType("ElroLia.Resource"), nsName, token);
				// set new id
				resource.SetProtectedInfo("_id", r.Id);
				// assign new core attrs
				resource.OwnerNSGUID = r.OwnerNSGUID;
				// The server's create date replaces any value set on the client.
				resource.CreateDate = r.CreateDate;
				// The creator is copied from the server record, just like the owner.
				resource.CreatedBy = r.CreatedBy;
			}
			// get resource data
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(resource);
			// create data class list
			ArrayList classList = new ArrayList();
			// create class row list
			ArrayList classRowList = new ArrayList();
			// get data class: Audit
			if (resource.Audit != null && (creatingResource || resource.IsDirty("Audit")))
			{
				// create list of resources
				Audit[] tempAudit = resource.Audit;
				// build data class
				DataClassData tempClass = new DataClassData();
				// The shared row list is cleared below before the Audit rows are added.
				tempClass.DataClassName = "Audit";
				// Class GUID for the Audit rows, looked up from the same name.
				tempClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// clear row list
				classRowList.Clear();
				// create rows
				foreach (Audit current in tempAudit)
				{
					// Null audit entries are dropped, and an all-null array still sends zero rows.
					if (current != null)
						classRowList.Add(current.MyDataRow);
				}
				// build rows
				tempClass.DataRows = (DataClassRowData[])classRowList.ToArray(typeof(DataClassRowData));
				// add class to list
				classList.Add(tempClass);
			}
			// add class list to resource
			resourceData.ClassData = (DataClassData[])classList.ToArray(typeof(DataClassData));
			// save resource
			service.SaveResource(resourceData);
			// clear dirty attributes
			resource.ClearDirtyAttributes();
			// return resource id
			return resourceData.ResourceGUID;
		}
		/// <summary>
		/// Delete a resource.
		/// </summary>
		/// <param name="resource">The resource.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void DeleteResource(Resource resource, string nsName, ProxySecurityToken token)
		{
			// Deletes by Id alone. The other fields of the resource are not used.
			DeleteResourceById(resource.Id, nsName, token);
		}
		/// <summary>
		/// Delete a resource.
		/// </summary>
		/// <param name="resourceId">Id of the resource.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void DeleteResourceById(Guid resourceId, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// delete resource
			service.DeleteResource(resourceId);
		}
		/// <summary>
		/// Gets InventoryRule from isInstalled relationship.
		/// </summary>
		/// <param name="resource">The resource.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule GetIsInstalledForResource(Resource resource, string nsName, ProxySecurityToken token)
		{
			// Reads the isInstalled link through the resource Id.
			return GetIsInstalledForResourceById(resource.Id, nsName, token);
		}
		/// <summary>
		/// Gets InventoryRule from isInstalled relationship.
		/// </summary>
		/// <param name="resourceId">Id of the resource.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule GetIsInstalledForResourceById(Guid resourceId, string nsName, ProxySecurityToken token)
		{
			// retrieve resources
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(resourceId, "IsInstalledForResource", Type.GetType("ElroLia.Resource"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			// Only the first rule found is returned, and none gives null.
			if (associatedResources.Length > 0)
			{
				// return first resource
				return associatedResources[0];
			}
			// no resources found
			return null;
		}
		/// <summary>
		/// Clears an isInstalled relationship.
		/// </summary>
		/// <param name="resource">The resource.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void ClearIsInstalledForResource(Resource resource, string nsName, ProxySecurityToken token)
		{
			// Clears the isInstalled link through the resource Id.
			ClearIsInstalledForResourceById(resource.Id, nsName, token);
		}
		/// <summary>
		/// Clears an isInstalled relationship.
		/// </summary>
		/// <param name="resourceId">Id of the resource.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void ClearIsInstalledForResourceById(Guid resourceId, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// find relationship
			InventoryRule isInstalled = GetIsInstalledForResourceById(resourceId, nsName, token);
			// Does nothing when no rule is linked.
			if (isInstalled != null)
				// clear association
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForResource"), resourceId, new Guid[]{ isInstalled.Id });
		}
		/// <summary>
		/// Sets an isInstalled relationship.
		/// </summary>
		/// <param name="resource">The resource.</param>
		/// <param name="isInstalled">The related inventory rule.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void SetIsInstalledForResource(Resource resource, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
		{
			// Both objects must be non-null. Only their ids are used.
			SetIsInstalledForResourceById(resource.Id, isInstalled.Id, nsName, token);
		}
		/// <summary>
		/// Sets an isInstalled relationship.
		/// </summary>
		/// <param name="parentId">Id of the resource.</param>
		/// <param name="childId">Id of the inventory rule.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void SetIsInstalledForResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// clear previous value
			ClearIsInstalledForResourceById(parentId, nsName, token);
			// create association
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForResource"), parentId, new Guid[]{ childId });
		}
		/// <summary>
		/// Gets InventoryRule from isApplicable relationship.
		/// </summary>
		/// <param name="resource">The resource.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule GetIsApplicableForResource(Resource resource, string nsName, ProxySecurityToken token)
		{
			// Reads the isApplicable link through the resource Id.
			return GetIsApplicableForResourceById(resource.Id, nsName, token);
		}
		/// <summary>
		/// Gets InventoryRule from isApplicable relationship.
		/// </summary>
		/// <param name="resourceId">Id of the resource.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule GetIsApplicableForResourceById(Guid resourceId, string nsName, ProxySecurityToken token)
		{
			// retrieve resources
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(resourceId, "IsApplicableForResource", Type.GetType("ElroLia.Resource"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			// The first associated rule is returned, and none gives null.
			if (associatedResources.Length > 0)
			{
				// return first resource
				return associatedResources[0];
			}
			// no resources found
			return null;
		}
		/// <summary>
		/// Clears an isApplicable relationship.
		/// </summary>
		/// <param name="resource">The resource.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void ClearIsApplicableForResource(Resource resource, string nsName, ProxySecurityToken token)
		{
			// Clears the isApplicable link through the resource Id.
			ClearIsApplicableForResourceById(resource.Id, nsName, token);
		}
		/// <summary>
		/// Clears an isApplicable relationship.
		/// </summary>
		/// <param name="resourceId">Id of the resource.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void ClearIsApplicableForResourceById(Guid resourceId, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// find relationship
			InventoryRule isApplicable = GetIsApplicableForResourceById(resourceId, nsName, token);
			// Does nothing when no rule is linked.
			if (isApplicable != null)
				// clear association
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForResource"), resourceId, new Guid[]{ isApplicable.Id });
		}
		/// <summary>
		/// Sets an isApplicable relationship.
		/// </summary>
		/// <param name="resource">The resource.</param>
		/// <param name="isApplicable">The related inventory rule.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void SetIsApplicableForResource(Resource resource, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
		{
			// Both objects must be non-null. Only their ids are used.
			SetIsApplicableForResourceById(resource.Id, isApplicable.Id, nsName, token);
		}
		/// <summary>
		/// Sets an isApplicable relationship.
		/// </summary>
		/// <param name="parentId">Id of the resource.</param>
		/// <param name="childId">Id of the inventory rule.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void SetIsApplicableForResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// clear previous value
			ClearIsApplicableForResourceById(parentId, nsName, token);
			// create association
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForResource"), parentId, new Guid[]{ childId });
		}
		/// <summary>
		/// Gets InventoryRule from defaultPackageRule relationship.
		/// </summary>
		/// <param name="resource">The resource.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule[] GetDefaultPackageRuleForResource(Resource resource, string nsName, ProxySecurityToken token)
		{
			// Returns all default package rules linked to the resource.
			return GetDefaultPackageRuleForResourceById(resource.Id, nsName, token);
		}
		/// <summary>
		/// Gets InventoryRule from defaultPackageRule relationship.
		/// </summary>
		/// <param name="resourceId">Id of the resource.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule[] GetDefaultPackageRuleForResourceById(Guid resourceId, string nsName, ProxySecurityToken token)
		{
			// retrieve resources
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(resourceId, "DefaultPackageRuleForResource", Type.GetType("ElroLia.Resource"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			// Every linked rule is returned, not only the first.
			return associatedResources;
		}
		/// <summary>
		/// Clears a collection of defaultPackageRule relationships.
		/// </summary>
		/// <param name="resource">The resource to clear relationships for.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void ClearDefaultPackageRuleForResource(Resource resource, string nsName, ProxySecurityToken token)
		{
			// Removes every default package rule link for the resource.
			ClearDefaultPackageRuleForResourceById(resource.Id, nsName, token);
		}
		/// <summary>
		/// Clears a collection of defaultPackageRule relationships.
		/// </summary>
		/// <param name="resourceId">Id of the resource to clear relationships for.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void ClearDefaultPackageRuleForResourceById(Guid resourceId, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// The linked rules are read first, so their ids can be passed to BreakAssociation.
			InventoryRule[] resources = GetDefaultPackageRuleForResourceById(resourceId, nsName, token);
			// Null or empty skips the server call.
			if (resources != null && resources.Length > 0)
			{
				// clear association
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForResource"), resourceId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		/// <summary>
		/// Removes defaultPackageRule relationships.
		/// </summary>
		/// <param name="defaultPackageRule">The related inventory rules.</param>
		/// <param name="resource">The resource.</params>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void RemoveDefaultPackageRuleForResource(InventoryRule[] defaultPackageRule, Resource resource, string nsName, ProxySecurityToken token)
		{
			// Unlinks only the given rules. Any other links stay in place.
			RemoveDefaultPackageRuleForResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), resource.Id, nsName, token);
		}
		/// <summary>
		/// Removes defaultPackageRule relationships.
		/// </summary>
		/// <param name="defaultPackageRuleIds">Ids of the inventory rules.</param>
		/// <param name="resourceId">Id of the resource.</params>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void RemoveDefaultPackageRuleForResourceById(Guid[] defaultPackageRuleIds, Guid resourceId, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// A null or empty id list is ignored.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				// clear association
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForResource"), resourceId, defaultPackageRuleIds);
			}
		}
		/// <summary>
		/// Sets a defaultPackageRule relationship.
		/// </summary>
		/// <param name="resource">The resource.</param>
		/// <param name="defaultPackageRule">The related inventory rule.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void SetDefaultPackageRuleForResource(Resource resource, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
		{
			// Replaces every default package rule of the resource with this one.
			SetDefaultPackageRuleForResourceById(resource.Id, defaultPackageRule.Id, nsName, token);
		}
		/// <summary>
		/// Sets a defaultPackageRule relationship.
		/// </summary>
		/// <param name="parentId">Id of the resource.</param>
		/// <param name="childId">Id of the inventory rule.</param>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		public void SetDefaultPackageRuleForResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			// get service
			var service = ServiceHelper.GetService(nsName, token);
			// clear previous value
			ClearDefaultPackageRuleForResourceById(parentId, nsName, token);
			// create association
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForResource"), parentId, new Guid[]{ childId });
		}
		/// <summary>
		/// Get list of scanner objects, given their ids.
		/// </summary>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		/// <param name="ids">List of ids.</param>
		/// <param name="fetchDataWith">List of data classes to retrieve.</param>
		public Scanner[] GetScannerByIds(Guid[] ids, ScannerDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// Scanner lookup by id, with only the requested data classes filled.
			return (Scanner[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Scanner"), nsName, token);
		}
		/// <summary>
		/// Get all Scanners.
		/// </summary>
		/// <param name="nsName">Namespace to look in.</param>
		/// <param name="token">Security token.</param>
		/// <param name="fetchDataWith">List of data classes to retrieve.</param>
		/// <returns>Scanner</returns>
		public Scanner[] GetAllScanners(ScannerDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// Returns every scanner in the namespace.
			return (Scanner[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Scanner"), fetchDataWith, nsName, token);
		}
	}
}
