using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Components.Default.Security;

namespace ElroLia
{
	/// <summary>
	/// This is the ElroLia resource service.
	/// </summary>
	public partial class ResourceService
	{

		#region Customization Methods for LeaseSchedule

		/// <summary>
		/// Gets the LeaseSchedule objects for the masterLease resource specified.
		/// </summary>
		public ElroLia.LeaseSchedule[] GetLeaseSchedulesForMasterLease(ElroLia.MasterLease masterLease, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null masterLease throws here on .Id.
			return GetLeaseSchedulesForMasterLeaseById(masterLease.Id, nsName, token);
		}

		/// <summary>
		/// Gets the LeaseSchedule objects that are associated with the specified MasterLease.
		/// </summary>
		/// <param name="masterLeaseId">The unique identifier of the MasterLease resource.</param>
		/// <param name="nsName">The namespace.</param>
		/// <returns>An array of those LeaseSchedule resources that are associated with the MasterLease instane.</returns>
		public ElroLia.LeaseSchedule[] GetLeaseSchedulesForMasterLeaseById(Guid masterLeaseId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The relationship name string must match the name the resource model uses for this
			// link. The other methods for this link use the same string.
			return (ElroLia.LeaseSchedule[])ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "LeaseSchedulesForMasterLease", typeof(ElroLia.MasterLease), typeof(ElroLia.LeaseSchedule), nsName,token);
		}

		/// <summary>
		/// Breaks all relationships(LeaseSchedulesForMasterLease) between the LeaseSchedule the MasterLease.
		/// </summary>
		/// <param name="MasterLease"> MasterLease.</param>
		/// <param name="nsName">The namespace.</param>
		public void ClearLeaseSchedulesForMasterLease(ElroLia.MasterLease masterLease, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearLeaseSchedulesForMasterLeaseById(masterLease.Id, nsName, token);
		}

		/// <summary>
		/// Breaks all relationships(LeaseSchedulesForMasterLease) between the LeaseSchedule the MasterLease.
		/// </summary>
		/// <param name="masterLeaseId">The unique identifier of the MasterLease resource.</param>
		/// <param name="nsName">The namespace.</param>
		public void ClearLeaseSchedulesForMasterLeaseById(Guid masterLeaseId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName,token);
			// Clearing reads the current links first so it can name each child to unlink. This
			// costs one extra call before the break.
			ElroLia.LeaseSchedule[] leaseScheduleList = GetLeaseSchedulesForMasterLeaseById(masterLeaseId, nsName, token);

			// With no linked schedules, BreakAssociation is not called at all.
			if(!(leaseScheduleList == null || leaseScheduleList.Length <= 0))
			{
				// The relationship is identified by the Guid for its name, and the lease id is the
				// parent side.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("LeaseSchedulesForMasterLease"),
					masterLeaseId, ServiceHelper.BuildGuidsFromResources(leaseScheduleList));
			}
		}

		/// <summary>
		/// Breaks a series of relationships(LeaseSchedulesForMasterLease) between the LeaseSchedule specified and the MasterLease specified.
		/// </summary>
		/// <param name="LeaseSchedule">An array of LeaseSchedule resources to have their relationship broken.</param>
		/// <param name="MasterLease"> MasterLease.</param>
		/// <param name="nsName">The namespace.</param>
		public void RemoveLeaseSchedulesForMasterLease(ElroLia.LeaseSchedule[] leaseSchedules, ElroLia.MasterLease masterLease, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null masterLease throws on .Id before any service call. The leaseSchedules array
			// goes through BuildGuidsFromResources before the empty check in the ById overload.
			this.RemoveLeaseSchedulesForMasterLeaseById(ServiceHelper.BuildGuidsFromResources(leaseSchedules), masterLease.Id, nsName, token);
		}

		/// <summary>
		/// Breaks a series of relationships(LeaseSchedulesForMasterLease) between the LeaseSchedule specified and the MasterLease specified.
		/// </summary>
		/// <param name="leaseSchedulesIds">An array of LeaseSchedules ids.</param>
		/// <param name="masterLeaseId">The unique identifier of the MasterLease resource.</param>
		/// <param name="nsName">The namespace.</param>
		public void RemoveLeaseSchedulesForMasterLeaseById(Guid[] leaseSchedulesIds, Guid masterLeaseId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);

			// A null or empty id array does nothing. The service is still fetched above, so a bad
			// nsName or token can fail even when there is nothing to remove.
			if(!(leaseSchedulesIds == null || leaseSchedulesIds.Length <= 0))
			{
				// Only the listed ids are unlinked. Ids that are not linked to this lease are
				// passed to the service as given.
				svc.BreakAssociation ( EnumHelper.GetGuidForEnum("LeaseSchedulesForMasterLease"),
					masterLeaseId, leaseSchedulesIds);
			}
		}

		/// <summary>
		/// Makes an association between a MasterLease and a LeaseSchedule.
		/// </summary>
		/// <param name="MasterLease">The MasterLease to make the relationship to.</param>
		/// <param name="LeaseSchedule">The LeaseSchedule object to make the relationship with.</param>
		/// <param name="nsName">The namespace.</param>
		public void SetLeaseSchedulesForMasterLease(ElroLia.MasterLease masterLease, ElroLia.LeaseSchedule leaseSchedules, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetLeaseSchedulesForMasterLeaseById(masterLease.Id, leaseSchedules.Id, nsName, token);
		}

		/// <summary>
		/// Makes an association between a MasterLease and a LeaseSchedule.
		/// </summary>
		/// <param name="parentId">The unique id of the MasterLease resource.</param>
		/// <param name="childId">The unuque id of the LeaseSchedule resource to form a relationship with.</param>
		/// <param name="nsName">The namespace.</param>
		public void SetLeaseSchedulesForMasterLeaseById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);

			// Set replaces the link instead of adding one. Every schedule now linked to this lease
			// is unlinked first, so afterwards childId is the only one. Use FormAssociation
			// directly to add a schedule without dropping the others.
			this.ClearLeaseSchedulesForMasterLeaseById(parentId, nsName, token);

			// Clearing and forming are two separate calls. If this one fails, the lease is left
			// with no schedules linked.
			svc.FormAssociation(EnumHelper.GetGuidForEnum("LeaseSchedulesForMasterLease"), parentId, new Guid[] {childId});
		}


		#endregion

		#region Customization Methods for MasterLicenseAgreement

		/// <summary>
		/// Gets a series of MasterLicenseAgreement resources based upon the unique id(s) specified.
		/// </summary>
		/// <param name="ids">An array of unuque identifiers of MasterLicenseAgreement resources.</param>
		/// <param name="fetchDataWith">An array of data classes that need to be populated when resources are fetched.</param>
		/// <param name="nsName">The namespace.</param>
		/// <returns>An array of MasterLicenseAgreement resources which match the specified unique ids.</returns>
		public ElroLia.MasterLicenseAgreement[] GetMasterLicenseAgreementByIds(Guid[] ids,
				 ElroLia.MasterLicenseAgreementDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The ids and the data classes to fill are passed through unchanged. Which data
			// classes come back filled is set by fetchDataWith.
			return (ElroLia.MasterLicenseAgreement[])
				ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ElroLia.MasterLicenseAgreement), nsName, token);
		}

		/// <summary>
		/// Gets all instances of the MasterLicenseAgreement resource.
		/// </summary>
		/// <param name="fetchDataWith">An array of data classes that need to be populated when resources are fetched.</param>
		/// <param name="nsName">The namespace.</param>
		/// <returns>An array of MasterLicenseAgreement resources.</returns>
		public ElroLia.MasterLicenseAgreement[] GetAllMasterLicenseAgreements(
					ElroLia.MasterLicenseAgreementDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Every agreement visible through this namespace and token is loaded, so the cost
			// grows with the total count.
			return (ElroLia.MasterLicenseAgreement[])
				ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.MasterLicenseAgreement), fetchDataWith, nsName, token);
		}

		/// <summary>
		// Saves an instance of MasterLicenseAgreement to be saved to the database.
		/// </summary>
		/// <param name="MasterLicenseAgreement">The MasterLicenseAgreement object to be saved.</param>
		/// <param name="nsName">The namespace.</param>
		/// <returns>The unique identifier of the MasterLicenseAgreement resource.</returns>
		public Guid SaveMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName,LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// The service is obtained before any branch runs, so a bad nsName or token fails the
			// save before a new resource is created.
			ResourceModelService svc = ServiceHelper.GetService(nsName,token);

			//Mark whether or not we should save all the data type classes, for new resources
			bool saveAll = false;

			//If we don't have an id already, this is a new resource, so create it!
			if(masterLicenseAgreement.Id.Equals(Guid.Empty))
			{
				//We need to save all the attributes, so mark it as such
				saveAll = true;

				//Create the resource instance and set the generated attributes for the parent class
				ElroLia.MasterLicenseAgreement newResource =
					(ElroLia.MasterLicenseAgreement)ServiceHelper.CreateResource(masterLicenseAgreement.Name, masterLicenseAgreement.Description,
						masterLicenseAgreement.ParentFolderGUID, typeof(ElroLia.MasterLicenseAgreement), nsName,token);

				// The new id is copied onto the caller's object instead of replacing the object,
				// so the caller's reference now holds the stored id. A second save of the same
				// object takes the update path and creates no duplicate resource.
				masterLicenseAgreement.SetProtectedInfo("_id", newResource.Id);
				// The owner, creation date and creator come from the created resource, not from
				// the caller. Whatever the caller had set in these fields for a new resource is
				// overwritten here.
				masterLicenseAgreement.OwnerNSGUID = newResource.OwnerNSGUID;
				masterLicenseAgreement.CreateDate = newResource.CreateDate;
				masterLicenseAgreement.CreatedBy = newResource.CreatedBy;
			}

			// This must come after the new-resource block, because the resource data is built from
			// masterLicenseAgreement and has to pick up the id copied in just above. If it ran
			// earlier, a new resource would be saved and returned under Guid.Empty.
			ResourceData resData = ServiceHelper.CreateResourceDataFromResource(masterLicenseAgreement);
			ArrayList dataClassDataArray = new ArrayList();
			ArrayList dataClassRowDataArray = new ArrayList();

			// Each data class is sent only if it is not null. A null class is left out even when
			// it is marked dirty, so this save never sends anything for it.
			if( (saveAll || masterLicenseAgreement.IsDirty("SoftwareLicenseDetails")) &&
					masterLicenseAgreement.SoftwareLicenseDetails != null )
			{
				ElroLia.SoftwareLicenseDetails dataClass = (ElroLia.SoftwareLicenseDetails)masterLicenseAgreement.SoftwareLicenseDetails;

				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "SoftwareLicenseDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseDetails");
				dataClassData.DataRows = new DataClassRowData[] {dataClass.MyDataRow};

				dataClassDataArray.Add(dataClassData);
			}

			// Comment follows the same rule as the block above: it is sent for new resources or
			// when dirty, and only if it is not null.
			if( (saveAll || masterLicenseAgreement.IsDirty("Comment")) &&
					masterLicenseAgreement.Comment != null )
			{
				ElroLia.Comment dataClass = (ElroLia.Comment)masterLicenseAgreement.Comment;

				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Comment";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				dataClassData.DataRows = new DataClassRowData[] {dataClass.MyDataRow};

				dataClassDataArray.Add(dataClassData);
			}

			// Audit holds many rows, so it is sent as one data class with one row for each
			// non-null item, not as a single row.
			if( (saveAll || masterLicenseAgreement.IsDirty("Audit")) &&
					masterLicenseAgreement.Audit != null )
			{
				ElroLia.Audit[] dataClass = (ElroLia.Audit[])masterLicenseAgreement.Audit;

				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

				// The row list is shared with the AssociatedDocuments block. Clearing it here
				// keeps rows from another class out of this one. ToArray copies the rows into a
				// new array, so clearing the list later does not change rows already assigned.
				dataClassRowDataArray.Clear();
				foreach(ElroLia.Audit arrayItem in dataClass)
				{
					// Null items are dropped, so the row count can be lower than the array length.
					// For example, three items with one null give two rows. An empty or all-null
					// array still sends the class, with zero rows.
					if(arrayItem != null)
						dataClassRowDataArray.Add(arrayItem.MyDataRow);
				}
				dataClassData.DataRows = (DataClassRowData[])dataClassRowDataArray.ToArray(typeof(DataClassRowData));
				dataClassDataArray.Add(dataClassData);
			}

			// InternalReference has a single row and follows the same dirty-or-new and not-null
			// rule.
			if( (saveAll || masterLicenseAgreement.IsDirty("InternalReference")) &&
					masterLicenseAgreement.InternalReference != null )
			{
				ElroLia.InternalReference dataClass = (ElroLia.InternalReference)masterLicenseAgreement.InternalReference;

				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "InternalReference";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
				dataClassData.DataRows = new DataClassRowData[] {dataClass.MyDataRow};

				dataClassDataArray.Add(dataClassData);
			}

			// StandardContractInformation has a single row and follows the same dirty-or-new and
			// not-null rule.
			if( (saveAll || masterLicenseAgreement.IsDirty("StandardContractInformation")) &&
					masterLicenseAgreement.StandardContractInformation != null )
			{
				ElroLia.StandardContractInformation dataClass = (ElroLia.StandardContractInformation)masterLicenseAgreement.StandardContractInformation;

				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "StandardContractInformation";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
				dataClassData.DataRows = new DataClassRowData[] {dataClass.MyDataRow};

				dataClassDataArray.Add(dataClassData);
			}

			// ContractDetails has a single row and follows the same dirty-or-new and not-null
			// rule.
			if( (saveAll || masterLicenseAgreement.IsDirty("ContractDetails")) &&
					masterLicenseAgreement.ContractDetails != null )
			{
				ElroLia.ContractDetails dataClass = (ElroLia.ContractDetails)masterLicenseAgreement.ContractDetails;

				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "ContractDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
				dataClassData.DataRows = new DataClassRowData[] {dataClass.MyDataRow};

				dataClassDataArray.Add(dataClassData);
			}

			// AssociatedDocuments holds many rows. It reuses the shared row list, which is cleared
			// just below before it is filled.
			if( (saveAll || masterLicenseAgreement.IsDirty("AssociatedDocuments")) &&
					masterLicenseAgreement.AssociatedDocuments != null )
			{
				ElroLia.AssociatedDocuments[] dataClass = (ElroLia.AssociatedDocuments[])masterLicenseAgreement.AssociatedDocuments;

				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "AssociatedDocuments";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");

				// Without this clear, any Audit rows added above would also be sent under
				// AssociatedDocuments.
				dataClassRowDataArray.Clear();
				foreach(ElroLia.AssociatedDocuments arrayItem in dataClass)
				{
					if(arrayItem != null)
						dataClassRowDataArray.Add(arrayItem.MyDataRow);
				}
				dataClassData.DataRows = (DataClassRowData[])dataClassRowDataArray.ToArray(typeof(DataClassRowData));
				dataClassDataArray.Add(dataClassData);
			}

			// Data classes that were left out are not in this array. If nothing was dirty, an
			// existing resource is saved with an empty class list.
			resData.ClassData = (DataClassData[])dataClassDataArray.ToArray(typeof(DataClassData));

			// If this throws, the next line does not run and the dirty flags stay set, so a retry
			// sends the same data classes again. A resource created above stays created, and its
			// id is already on the object.
			svc.SaveResource(resData);

			//Clear the dirty flag of all attributes
			masterLicenseAgreement.ClearDirtyAttributes();

			// For a new resource this is the id assigned during creation. For an existing resource
			// it is the id the caller passed in.
			return resData.ResourceGUID;
		}

		/// <summary>
		/// Deletes an instance of MasterLicenseAgreement.
		/// </summary>
		/// <param name="MasterLicenseAgreement">The MasterLicenseAgreement object to be deleted.</param>
		/// <param name="nsName">The namespace.</param>
		public void DeleteMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null agreement throws on .Id before the delete is attempted.
			this.DeleteMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token);;
		}

		/// <summary>
		/// Deletes an instance of MasterLicenseAgreement.
		/// </summary>
		/// <param name="masterLicenseAgreementId">The unique identifier of the MasterLicenseAgreement resource to be deleted.</param>
		/// <param name="nsName">The namespace.</param>
		public void DeleteMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);

			// Only the resource is deleted here. This method breaks none of its links to
			// schedules, licenses, locations, users or rules before the delete.
			svc.DeleteResource(masterLicenseAgreementId);
		}

		#endregion

		#region Customization Methods for MasterLicensesSoftwareLicensesForMasterLicenseAgreement

		/// <summary>
		/// Gets the SoftwareLicense objects for the masterLicenseAgreement resource specified.
		/// </summary>
		public ElroLia.SoftwareLicense[] GetMasterLicensesSoftwareLicensesForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token);
		}

		/// <summary>
		/// Gets the SoftwareLicense objects that are associated with the specified MasterLicenseAgreement.
		/// </summary>
		/// <param name="masterLicenseAgreementId">The unique identifier of the MasterLicenseAgreement resource.</param>
		/// <param name="nsName">The namespace.</param>
		/// <returns>An array of those SoftwareLicense resources that are associated with the MasterLicenseAgreement instance.</returns>
		public ElroLia.SoftwareLicense[] GetMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Returns every software license linked through this relationship name. How many come
			// back is decided by the stored links, not by this method.
			return (ElroLia.SoftwareLicense[])ServiceHelper.GetAssociatedResourcesForParent(masterLicenseAgreementId, "MasterLicensesSoftwareLicensesForMasterLicenseAgreement", typeof(ElroLia.MasterLicenseAgreement), typeof(ElroLia.SoftwareLicense), nsName, token);
		}

		/// <summary>
		/// Breaks all relationships(MasterLicensesSoftwareLicensesForMasterLicenseAgreement) between the SoftwareLicense and the MasterLicenseAgreement.
		/// </summary>
		/// <param name="masterLicenseAgreement"> MasterLicenseAgreement.</param>
		/// <param name="nsName">The namespace.</param>
		public void ClearMasterLicensesSoftwareLicensesForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token);
		}

		/// <summary>
		/// Breaks all relationships(MasterLicensesSoftwareLicensesForMasterLicenseAgreement) between the SoftwareLicense and the MasterLicenseAgreement.
		/// </summary>
		/// <param name="masterLicenseAgreementId">The unique identifier of the MasterLicenseAgreement resource.</param>
		/// <param name="nsName">The namespace.</param>
		public void ClearMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// The current links are read so their ids can be passed to BreakAssociation.
			ElroLia.SoftwareLicense[] softwareLicenseList = GetMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token);

			// A null or empty result means nothing is linked, so no break call is made.
			if(!(softwareLicenseList == null || softwareLicenseList.Length <= 0))
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("MasterLicensesSoftwareLicensesForMasterLicenseAgreement"),
					masterLicenseAgreementId, ServiceHelper.BuildGuidsFromResources(softwareLicenseList));
			}
		}

		/// <summary>
		/// Breaks a series of relationships(MasterLicensesSoftwareLicensesForMasterLicenseAgreement) between the SoftwareLicense specified and the MasterLicenseAgreement specified.
		/// </summary>
		/// <param name="SoftwareLicense">An array of SoftwareLicense resources to have their relationship broken.</param>
		/// <param name="MasterLicenseAgreement"> MasterLicenseAgreement.</param>
		/// <param name="nsName">The namespace.</param>
		public void RemoveMasterLicensesSoftwareLicensesForMasterLicenseAgreement(ElroLia.SoftwareLicense[] masterLicensesSoftwareLicenses, ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null masterLicenseAgreement throws on .Id here.
			this.RemoveMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(masterLicensesSoftwareLicenses), masterLicenseAgreement.Id, nsName, token);
		}

		/// <summary>
		/// Breaks a series of relationships(MasterLicensesSoftwareLicensesForMasterLicenseAgreement) between the SoftwareLicense specified and the MasterLicenseAgreement specified.
		/// </summary>
		/// <param name="masterLicensesSoftwareLicensesIds">An array of MasterLicensesSoftwareLicenses ids.</param>
		/// <param name="masterLicenseAgreementId">The unique identifier of the MasterLicenseAgreement resource.</param>
		/// <param name="nsName">The namespace.</param>
		public void RemoveMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(Guid[] masterLicensesSoftwareLicensesIds, Guid masterLicenseAgreementId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);

			// A null or empty id array does nothing, but the service has already been obtained.
			if(!(masterLicensesSoftwareLicensesIds == null || masterLicensesSoftwareLicensesIds.Length <= 0))
			{
				svc.BreakAssociation ( EnumHelper.GetGuidForEnum("MasterLicensesSoftwareLicensesForMasterLicenseAgreement"),
					masterLicenseAgreementId, masterLicensesSoftwareLicensesIds);
			}
		}

		/// <summary>
		/// Makes an association between a MasterLicenseAgreement and a SoftwareLicense.
		/// </summary>
		/// <param name="MasterLicenseAgreement">The MasterLicenseAgreement to make the relationship to.</param>
		/// <param name="SoftwareLicense">The SoftwareLicense object to make the relationship with.</param>
		/// <param name="nsName">The namespace.</param>
		public void SetMasterLicensesSoftwareLicensesForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, ElroLia.SoftwareLicense masterLicensesSoftwareLicenses, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(masterLicenseAgreement.Id, masterLicensesSoftwareLicenses.Id, nsName, token);
		}

		/// <summary>
		/// Makes an association between a MasterLicenseAgreement and a SoftwareLicense.
		/// </summary>
		/// <param name="parentId">The unique id of the MasterLicenseAgreement resource.</param>
		/// <param name="childId">The unuque id of the SoftwareLicense resource to form a relationship with.</param>
		/// <param name="nsName">The namespace.</param>
		public void SetMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);

			// Setting a software license replaces every software license now linked to the
			// agreement. After this only childId is linked, even though this relationship can hold
			// many.
			this.ClearMasterLicensesSoftwareLicensesForMasterLicenseAgreementById(parentId, nsName, token);

			// If forming the link fails after the clear above, the agreement keeps no software
			// licenses.
			svc.FormAssociation(EnumHelper.GetGuidForEnum("MasterLicensesSoftwareLicensesForMasterLicenseAgreement"), parentId, new Guid[] {childId});
		}


		#endregion

		#region Customization Methods for LocationForMasterLicenseAgreement

		/// <summary>
		/// Gets the Location object for the masterLicenseAgreement resource specified.
		/// </summary>
		public ElroLia.Location GetLocationForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null agreement throws on .Id here.
			return GetLocationForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token);
		}

		/// <summary>
		/// Gets the Location object that is associated with the specified MasterLicenseAgreement.
		/// </summary>
		/// <param name="masterLicenseAgreementId">The unique identifier of the MasterLicenseAgreement resource.</param>
		/// <param name="nsName">The namespace.</param>
		/// <returns>A Location resource that is associated with the MasterLicenseAgreement instance.</returns>
		public ElroLia.Location GetLocationForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ElroLia.Location[] location = (ElroLia.Location[])ServiceHelper.GetAssociatedResourcesForParent(masterLicenseAgreementId, "LocationForMasterLicenseAgreement", typeof(ElroLia.MasterLicenseAgreement), typeof(ElroLia.Location), nsName, token);

			// Only the first linked location is returned, and null when there is none. If several
			// are linked, the rest are not returned by this call.
			if(location.Length > 0)
				return location[0];
			else
				return null;
		}

		/// <summary>
		/// Breaks all relationships(LocationForMasterLicenseAgreement) between the Location the MasterLicenseAgreement.
		/// </summary>
		/// <param name="MasterLicenseAgreement"> MasterLicenseAgreement.</param>
		/// <param name="nsName">The namespace.</param>
		public void ClearLocationForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearLocationForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token);
		}

		/// <summary>
		/// Breaks all relationships(LocationForMasterLicenseAgreement) between the Location the MasterLicenseAgreement.
		/// </summary>
		/// <param name="masterLicenseAgreementId">The unique identifier of the MasterLicenseAgreement resource.</param>
		/// <param name="nsName">The namespace.</param>
		public void ClearLocationForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName,token);
			// The clear is built on the single-item getter, so only the first linked location is
			// unlinked. Any others linked at the same time stay in place.
			ElroLia.Location location = GetLocationForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token);

			// With no location linked, no break call is made.
			if(location != null)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForMasterLicenseAgreement"),
					masterLicenseAgreementId, new Guid[] {location.Id});
			}
		}
		/// <summary>
		/// Makes an association between a MasterLicenseAgreement and a Location.
		/// </summary>
		/// <param name="MasterLicenseAgreement">The MasterLicenseAgreement to make the relationship to.</param>
		/// <param name="Location">The Location object to make the relationship with.</param>
		/// <param name="nsName">The namespace.</param>
		public void SetLocationForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, ElroLia.Location location, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null agreement or location throws on .Id before any service call.
			this.SetLocationForMasterLicenseAgreementById(masterLicenseAgreement.Id, location.Id, nsName, token);
		}

		/// <summary>
		/// Makes an association between a MasterLicenseAgreement and a Location.
		/// </summary>
		/// <param name="parentId">The unique id of the MasterLicenseAgreement resource.</param>
		/// <param name="childId">The unuque id of the Location resource to form a relationship with.</param>
		/// <param name="nsName">The namespace.</param>
		public void SetLocationForMasterLicenseAgreementById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName,token);

			// The existing location is unlinked first so the new one replaces it instead of
			// sitting next to it.
			this.ClearLocationForMasterLicenseAgreementById(parentId, nsName, token);

			// If this fails after the clear, the agreement is left with no location.
			svc.FormAssociation(EnumHelper.GetGuidForEnum("LocationForMasterLicenseAgreement"),
				parentId, new Guid[] {childId});

		}


		#endregion

		#region Customization Methods for AssignedUserForMasterLicenseAgreement

		/// <summary>
		/// Gets the User object for the masterLicenseAgreement resource specified.
		/// </summary>
		public ElroLia.User GetAssignedUserForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return GetAssignedUserForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token);
		}

		/// <summary>
		/// Gets the User object that is associated with the specified MasterLicenseAgreement.
		/// </summary>
		/// <param name="masterLicenseAgreementId">The unique identifier of the MasterLicenseAgreement resource.</param>
		/// <param name="nsName">The namespace.</param>
		/// <returns>A User resource that is associated with the MasterLicenseAgreement instance.</returns>
		public ElroLia.User GetAssignedUserForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ElroLia.User[] user = (ElroLia.User[])ServiceHelper.GetAssociatedResourcesForParent(masterLicenseAgreementId, "AssignedUserForMasterLicenseAgreement", typeof(ElroLia.MasterLicenseAgreement), typeof(ElroLia.User), nsName, token);

			// This returns the first linked user, or null when none is linked.
			if(user.Length > 0)
				return user[0];
			else
				return null;
		}

		/// <summary>
		/// Breaks all relationships(AssignedUserForMasterLicenseAgreement) between the User the MasterLicenseAgreement.
		/// </summary>
		/// <param name="MasterLicenseAgreement"> MasterLicenseAgreement.</param>
		/// <param name="nsName">The namespace.</param>
		public void ClearAssignedUserForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearAssignedUserForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token);
		}

		/// <summary>
		/// Breaks all relationships(AssignedUserForMasterLicenseAgreement) between the User the MasterLicenseAgreement.
		/// </summary>
		/// <param name="masterLicenseAgreementId">The unique identifier of the MasterLicenseAgreement resource.</param>
		/// <param name="nsName">The namespace.</param>
		public void ClearAssignedUserForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// Only the user the getter returns is unlinked. That is the first linked one, if any.
			ElroLia.User user = GetAssignedUserForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token);

			if(user != null)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForMasterLicenseAgreement"),
					masterLicenseAgreementId, new Guid[] {user.Id});
			}
		}
		/// <summary>
		/// Makes an association between a MasterLicenseAgreement and a User.
		/// </summary>
		/// <param name="MasterLicenseAgreement">The MasterLicenseAgreement to make the relationship to.</param>
		/// <param name="User">The User object to make the relationship with.</param>
		/// <param name="nsName">The namespace.</param>
		public void SetAssignedUserForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, ElroLia.User assignedUser, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null agreement or user throws on .Id here.
			this.SetAssignedUserForMasterLicenseAgreementById(masterLicenseAgreement.Id, assignedUser.Id, nsName, token);
		}

		/// <summary>
		/// Makes an association between a MasterLicenseAgreement and a User.
		/// </summary>
		/// <param name="parentId">The unique id of the MasterLicenseAgreement resource.</param>
		/// <param name="childId">The unuque id of the User resource to form a relationship with.</param>
		/// <param name="nsName">The namespace.</param>
		public void SetAssignedUserForMasterLicenseAgreementById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName,token);

			// The current assigned user is unlinked before the new one is linked, so afterwards
			// one user is assigned.
			this.ClearAssignedUserForMasterLicenseAgreementById(parentId, nsName, token);

			// If forming the link fails, the agreement is left with no assigned user.
			svc.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForMasterLicenseAgreement"),
				parentId, new Guid[] {childId});

		}


		#endregion

		#region Customization Methods for IsInstalledForMasterLicenseAgreement

		/// <summary>
		/// Gets the InventoryRule object for the masterLicenseAgreement resource specified.
		/// </summary>
		public ElroLia.InventoryRule GetIsInstalledForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null agreement throws on .Id here.
			return GetIsInstalledForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token);
		}

		/// <summary>
		/// Gets the InventoryRule object that is associated with the specified MasterLicenseAgreement.
		/// </summary>
		/// <param name="masterLicenseAgreementId">The unique identifier of the MasterLicenseAgreement resource.</param>
		/// <param name="nsName">The namespace.</param>
		/// <returns>A InventoryRule resource that is associated with the MasterLicenseAgreement instance.</returns>
		public ElroLia.InventoryRule GetIsInstalledForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ElroLia.InventoryRule[] inventoryRule = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(masterLicenseAgreementId, "IsInstalledForMasterLicenseAgreement", typeof(ElroLia.MasterLicenseAgreement), typeof(ElroLia.InventoryRule), nsName, token);

			// This returns the first inventory rule linked as installed, or null when none is.
			if(inventoryRule.Length > 0)
				return inventoryRule[0];
			else
				return null;
		}

		/// <summary>
		/// Breaks all relationships(IsInstalledForMasterLicenseAgreement) between the InventoryRule the MasterLicenseAgreement.
		/// </summary>
		/// <param name="MasterLicenseAgreement"> MasterLicenseAgreement.</param>
		/// <param name="nsName">The namespace.</param>
		public void ClearIsInstalledForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearIsInstalledForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token);
		}

		/// <summary>
		/// Breaks all relationships(IsInstalledForMasterLicenseAgreement) between the InventoryRule the MasterLicenseAgreement.
		/// </summary>
		/// <param name="masterLicenseAgreementId">The unique identifier of the MasterLicenseAgreement resource.</param>
		/// <param name="nsName">The namespace.</param>
		public void ClearIsInstalledForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName,token);
			// The rule is looked up through the installed relationship only. Rules linked by the
			// applicable or default package relationships are not touched.
			ElroLia.InventoryRule inventoryRule = GetIsInstalledForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token);

			// With no rule linked, no break call is made.
			if(inventoryRule != null)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMasterLicenseAgreement"),
					masterLicenseAgreementId, new Guid[] {inventoryRule.Id});
			}
		}
		/// <summary>
		/// Makes an association between a MasterLicenseAgreement and a InventoryRule.
		/// </summary>
		/// <param name="MasterLicenseAgreement">The MasterLicenseAgreement to make the relationship to.</param>
		/// <param name="InventoryRule">The InventoryRule object to make the relationship with.</param>
		/// <param name="nsName">The namespace.</param>
		public void SetIsInstalledForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, ElroLia.InventoryRule isInstalled, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetIsInstalledForMasterLicenseAgreementById(masterLicenseAgreement.Id, isInstalled.Id, nsName, token);
		}

		/// <summary>
		/// Makes an association between a MasterLicenseAgreement and a InventoryRule.
		/// </summary>
		/// <param name="parentId">The unique id of the MasterLicenseAgreement resource.</param>
		/// <param name="childId">The unuque id of the InventoryRule resource to form a relationship with.</param>
		/// <param name="nsName">The namespace.</param>
		public void SetIsInstalledForMasterLicenseAgreementById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName,token);

			// The existing installed rule is unlinked so the new rule replaces it.
			this.ClearIsInstalledForMasterLicenseAgreementById(parentId, nsName, token);

			// This relationship is separate from the applicable one, even though both link to
			// InventoryRule. The same rule can be linked under both.
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMasterLicenseAgreement"),
				parentId, new Guid[] {childId});

		}


		#endregion

		#region Customization Methods for IsApplicableForMasterLicenseAgreement

		/// <summary>
		/// Gets the InventoryRule object for the masterLicenseAgreement resource specified.
		/// </summary>
		public ElroLia.InventoryRule GetIsApplicableForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null agreement throws on .Id here.
			return GetIsApplicableForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token);
		}

		/// <summary>
		/// Gets the InventoryRule object that is associated with the specified MasterLicenseAgreement.
		/// </summary>
		/// <param name="masterLicenseAgreementId">The unique identifier of the MasterLicenseAgreement resource.</param>
		/// <param name="nsName">The namespace.</param>
		/// <returns>A InventoryRule resource that is associated with the MasterLicenseAgreement instance.</returns>
		public ElroLia.InventoryRule GetIsApplicableForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ElroLia.InventoryRule[] inventoryRule = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(masterLicenseAgreementId, "IsApplicableForMasterLicenseAgreement", typeof(ElroLia.MasterLicenseAgreement), typeof(ElroLia.InventoryRule), nsName, token);

			// This returns the first inventory rule linked as applicable, or null when none is.
			if(inventoryRule.Length > 0)
				return inventoryRule[0];
			else
				return null;
		}

		/// <summary>
		/// Breaks all relationships(IsApplicableForMasterLicenseAgreement) between the InventoryRule the MasterLicenseAgreement.
		/// </summary>
		/// <param name="MasterLicenseAgreement"> MasterLicenseAgreement.</param>
		/// <param name="nsName">The namespace.</param>
		public void ClearIsApplicableForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.ClearIsApplicableForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token);
		}

		/// <summary>
		/// Breaks all relationships(IsApplicableForMasterLicenseAgreement) between the InventoryRule the MasterLicenseAgreement.
		/// </summary>
		/// <param name="masterLicenseAgreementId">The unique identifier of the MasterLicenseAgreement resource.</param>
		/// <param name="nsName">The namespace.</param>
		public void ClearIsApplicableForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);
			// Only the applicable relationship is read here. Installed and default package links
			// are left as they are.
			ElroLia.InventoryRule inventoryRule = GetIsApplicableForMasterLicenseAgreementById(masterLicenseAgreementId, nsName, token);

			if(inventoryRule != null)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMasterLicenseAgreement"),
					masterLicenseAgreementId, new Guid[] {inventoryRule.Id});
			}
		}
		/// <summary>
		/// Makes an association between a MasterLicenseAgreement and a InventoryRule.
		/// </summary>
		/// <param name="MasterLicenseAgreement">The MasterLicenseAgreement to make the relationship to.</param>
		/// <param name="InventoryRule">The InventoryRule object to make the relationship with.</param>
		/// <param name="nsName">The namespace.</param>
		public void SetIsApplicableForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, ElroLia.InventoryRule isApplicable, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			this.SetIsApplicableForMasterLicenseAgreementById(masterLicenseAgreement.Id, isApplicable.Id, nsName, token);
		}

		/// <summary>
		/// Makes an association between a MasterLicenseAgreement and a InventoryRule.
		/// </summary>
		/// <param name="parentId">The unique id of the MasterLicenseAgreement resource.</param>
		/// <param name="childId">The unuque id of the InventoryRule resource to form a relationship with.</param>
		/// <param name="nsName">The namespace.</param>
		public void SetIsApplicableForMasterLicenseAgreementById(Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token);

			// The current applicable rule is unlinked first, so afterwards childId is the only
			// one.
			this.ClearIsApplicableForMasterLicenseAgreementById(parentId, nsName, token);

			// If this fails after the clear, the agreement is left with no applicable rule.
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMasterLicenseAgreement"),
				parentId, new Guid[] {childId});

		}


		#endregion

		#region Customization Methods for DefaultPackageRuleForMasterLicenseAgreement

		/// <summary>
		/// Gets the InventoryRule objects for the masterLicenseAgreement resource specified.
		/// </summary>
		public ElroLia.InventoryRule[] GetDefaultPackageRuleForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null agreement throws on .Id here.
			return GetDefaultPackageRuleForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token);
		}

		/// <summary>
		/// Gets the InventoryRule objects that are associated with the specified MasterLicenseAgreement.
		/// </summary>
		/// <param name="masterLicenseAgreementId">The unique identifier of the MasterLicenseAgreement resource.</param>
		/// <param name="nsName">The namespace.</param>
		/// <returns>An array of those InventoryRule resources that are associated with the MasterLicenseAgreement instane.</returns>
		public ElroLia.InventoryRule[] GetDefaultPackageRuleForMasterLicenseAgreementById(Guid masterLicenseAgreementId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// Unlike the installed and applicable getters, this returns every rule linked by the
			// default package relationship, not just the first.
			return (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(masterLicenseAgreementId, "DefaultPackageRuleForMasterLicenseAgreement", typeof(ElroLia.MasterLicenseAgreement), typeof(ElroLia.InventoryRule), nsName, token);
		}

		/// <summary>
		/// Breaks all relationships(DefaultPackageRuleForMasterLicenseAgreement) between the InventoryRule the MasterLicenseAgreement.
		/// </summary>
		/// <param name="MasterLicenseAgreement"> MasterLicenseAgreement.</param>
		/// <param name="nsName">The namespace.</param>
		public void ClearDefaultPackageRuleForMasterLicenseAgreement(ElroLia.MasterLicenseAgreement masterLicenseAgreement, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			// A null masterLicenseAgreement throws on .Id here.
			this.ClearDefaultPackageRuleForMasterLicenseAgreementById(masterLicenseAgreement.Id, nsName, token);
		}
		#endregion
	}
}
