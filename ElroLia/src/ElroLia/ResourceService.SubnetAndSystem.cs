using System;
using System.Collections;

using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Components.Default.Security;


namespace ElroLia
{
	public partial class ResourceService
	{
		#region Methods for Subnet resource

		/// <summary>
		/// This method saves an existing Subnet instance
		/// </summary>
		/// <param name="subnet">An instance of the Subnet class that has been modified or a new instance of the Subnet class.</param>
		/// <param name="nsName">The namespace you are saving this Subnet instance in.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>The GUID of the Subnet instance that was saved.</returns>
        public Guid SaveSubnet(Subnet subnet, string nsName, ProxySecurityToken token)
        {
			// The service proxy is fetched before any creation step, so a bad namespace or token
			// fails before a new resource is created on the server.
			ResourceModelService proxyService = ServiceHelper.GetService( nsName, token );
			// Declare that we have a newly created object.
			bool bNew = false;

			// Check for the existance of the key property.
            if( subnet.Id.Equals( Guid.Empty ) )
			{
				// A new resource must send every data class, not just dirty ones. The server copy
				// starts with none, so skipping clean classes would leave it empty.
				bNew = true;
                // Create a new Subnet object, because this one has a null Id.
                Subnet realSubnet = (Subnet)ServiceHelper.CreateResource( subnet.Name,
                                                                          subnet.Description,
                                                                          subnet.ParentFolderGUID,
                                                                          global::System.Type.GetType("ElroLia.Subnet"),
                                                                          nsName,
																		  token );
                // The server-assigned Id is copied onto the caller's object before the
                // ResourceData is built. That way the save below targets the resource just
                // created, and the caller's instance now refers to it. Without this, a second save
                // of the same object would create another resource.
                subnet.SetProtectedInfo("_id", realSubnet.Id );
                // The owner, creation date and creator come from the server's record, so the
                // caller's object matches what was stored.
                subnet.OwnerNSGUID   = realSubnet.OwnerNSGUID;
                subnet.CreateDate    = realSubnet.CreateDate;
                subnet.CreatedBy     = realSubnet.CreatedBy;
			}
            // This must run after the Id is copied above, because the ResourceData takes its
            // ResourceGUID from the subnet and that value is returned at the end.
            ResourceData resData = ServiceHelper.CreateResourceDataFromResource( subnet );
            // Each data class included for this save adds one entry here. If nothing is new or
            // dirty, an empty array is sent and only the base resource data is saved.
            ArrayList classData = new ArrayList();
            // This list is reused for each multi-row data class, and it is cleared before each use
            // so rows from one class never leak into another.
            ArrayList rows = new ArrayList();
			// Set the Audit data.
			if ( subnet.Audit != null && ( bNew || subnet.IsDirty("Audit") ) )
			{
				// A null Audit array skips this class entirely. A non-null array with only null
				// entries still sends the class, with zero rows.
				Audit[] arrAudit = subnet.Audit;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "Audit";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum( "Audit" );
				// The list is cleared here although it is new above. This keeps the block correct
				// if another multi-row class is filled before it.
				rows.Clear();
				foreach( Audit row in arrAudit )
				{
					// Null slots in the array are skipped, so a row count of 3 with one null sends
					// 2 rows.
					if ( row != null)
						rows.Add ( row.MyDataRow );
				}
				// ArrayList.ToArray with an element type gives a typed array. An entry of another
				// type would throw InvalidCastException here.
				dataClass.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
				classData.Add ( dataClass );
			}
			// Set the D_Subnet data.
			if ( subnet.D_Subnet != null && ( bNew || subnet.IsDirty("D_Subnet") ) )
			{
				// D_Subnet is a single-row class, so it is sent as a one-element row array.
				D_Subnet d_Subnet = subnet.D_Subnet;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "D_Subnet";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum( "D_Subnet" );
				// The data class always has exactly one row, taken from the single D_Subnet
				// object.
				dataClass.DataRows = new DataClassRowData[] { d_Subnet.MyDataRow };
				classData.Add ( dataClass );
			}
            // Only the classes added above are sent, so clean data classes on an existing subnet
            // are left as they are on the server.
            resData.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));
			// If this call throws, the dirty flags below are not cleared, so a retry sends the
			// same changes again.
			proxyService.SaveResource( resData );
            // Dirty flags are reset only after a successful save, so the next save sends only
            // later changes.
            subnet.ClearDirtyAttributes();
            // On a new subnet this is the server-assigned Id copied above. Otherwise it is the
            // subnet's existing Id.
            return resData.ResourceGUID;
        }

		/// <summary>
		/// This method deletes an existing Subnet instance
		/// </summary>
		/// <param name="subnet">The Subnet instance to delete</param>
		/// <param name="nsName">The namespace the Subnet instance resides in.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void DeleteSubnet(Subnet subnet, string nsName, ProxySecurityToken token)
        {
           // Only the Id is used, so an unsaved subnet passes Guid.Empty to the delete.
           DeleteSubnetById(subnet.Id, nsName, token);
        }

		/// <summary>
		/// This method deletes an existing Subnet instance
		/// </summary>
		/// <param name="subnetId">the id of Subnet instance to delete</param>
		/// <param name="nsName">The namespace the Subnet instance resides in.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void DeleteSubnetById(Guid subnetId, string nsName, ProxySecurityToken token)
        {
			// Each call fetches its own proxy for the given namespace and token. No proxy is kept
			// between calls.
			ResourceModelService proxyService = ServiceHelper.GetService( nsName, token );
			proxyService.DeleteResource( subnetId );
        }
		/// <summary>
		/// This method traverses the IsInstalledForSubnet association for a Subnet instance 
		/// and returns the associated InventoryRule
		/// instance, if any.
		/// </summary>
		/// <param name="subnet">The Subnet instance whose associated IsInstalledForSubnet
		/// is to be returned.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>An instance of the InventoryRule class.</returns>
        public InventoryRule GetIsInstalledForSubnet(Subnet subnet, string nsName, ProxySecurityToken token)
        {
            // Only the Id of the subnet is read. Its other fields and dirty state play no part.
            return GetIsInstalledForSubnetById(subnet.Id, nsName, token);
        }

		/// <summary>
		/// This method traverses the IsInstalledForSubnet association for a Subnet instance 
		/// and returns the associated IsInstalledForSubnet instance, if any.
		/// </summary>
		/// <param name="subnetId">The id of the Subnet instance whose associated IsInstalledForSubnet instance
		/// is to be returned.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>An instance of the InventoryRule class.</returns>
        public InventoryRule GetIsInstalledForSubnetById(Guid subnetId, string nsName, ProxySecurityToken token)
        {
			// The type names are resolved by name at run time. Renaming the Subnet or
			// InventoryRule class or its namespace would make GetType return null here.
			InventoryRule[] results1 = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				subnetId, "IsInstalledForSubnet", 
				global::System.Type.GetType( "ElroLia.Subnet"),
				global::System.Type.GetType( "ElroLia.InventoryRule" ), nsName, token);
			// This association is treated as holding at most one rule. If the server returns
			// several, only the first is returned and the rest are ignored. An empty result gives
			// null.
			if ( results1.Length > 0 ) 
				return results1[0];
			else
				return null;
        }
        /// <summary>
        /// Removes the IsInstalledForSubnet association of a Subnet instance, if any.
        /// </summary>
        /// <param name="subnet">The Subnet instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void ClearIsInstalledForSubnet(Subnet subnet,  string nsName, ProxySecurityToken token)
        {
            // Only the Id of the subnet is passed on.
            ClearIsInstalledForSubnetById(subnet.Id, nsName, token);
        }
        /// <summary>
        /// Removes the IsInstalledForSubnet association of a Subnet instance, if any.
        /// </summary>
        /// <param name="subnetId">The Id of the Subnet instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void ClearIsInstalledForSubnetById(Guid subnetId, string nsName, ProxySecurityToken token)
        {
			// The current rule is looked up first, because BreakAssociation needs the child Id.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
            InventoryRule inventory = GetIsInstalledForSubnetById (subnetId, nsName, token);
            // With no linked rule, no server call is made, so clearing twice is harmless.
            if ( inventory != null)
				proxyService.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsInstalledForSubnet"),
					subnetId,
					new Guid[] { inventory.Id });
		}

        /// <summary>
        /// Associates a Subnet instance with a IsInstalledForSubnet instance.
        /// </summary>
        /// <param name="subnet">The Subnet instance.</param>
        /// <param name="isInstalled">The IsInstalledForSubnet instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void SetIsInstalledForSubnet(Subnet subnet, InventoryRule isInstalled,  string nsName, ProxySecurityToken token)
        {
            // Only the Ids are used, so both objects must already be saved. An unsaved one passes
            // Guid.Empty.
            SetIsInstalledForSubnetById(subnet.Id, isInstalled.Id, nsName, token);
        }

        /// <summary>
        /// Associates a Subnet instance with a IsInstalledForSubnet instance.
        /// </summary>
        /// <param name="parentId">The id of the Subnet instance.</param>
        /// <param name="childId">The id of the IsInstalledForSubnet instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void SetIsInstalledForSubnetById(Guid parentId , Guid childId, string nsName, ProxySecurityToken token)
        {
			// The old link is cleared first, so the subnet ends with exactly the one rule passed
			// in. Without this, the getter could return the old rule, since it takes only the
			// first result.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
			//break any already existing association
			ClearIsInstalledForSubnetById (parentId, nsName, token);
			// Setting the same rule again still breaks and re-forms the link. That costs two extra
			// server calls.
			proxyService.FormAssociation(
				EnumHelper.GetGuidForEnum("IsInstalledForSubnet"),
				parentId, 
				new Guid[] { childId } );
        }

		/// <summary>
		/// This method traverses the IsApplicableForSubnet association for a Subnet instance 
		/// and returns the associated InventoryRule
		/// instance, if any.
		/// </summary>
		/// <param name="subnet">The Subnet instance whose associated IsApplicableForSubnet
		/// is to be returned.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>An instance of the InventoryRule class.</returns>
        public InventoryRule GetIsApplicableForSubnet(Subnet subnet, string nsName, ProxySecurityToken token)
        {
            // Only the Id of the subnet is passed on.
            return GetIsApplicableForSubnetById(subnet.Id, nsName, token);
        }

		/// <summary>
		/// This method traverses the IsApplicableForSubnet association for a Subnet instance 
		/// and returns the associated IsApplicableForSubnet instance, if any.
		/// </summary>
		/// <param name="subnetId">The id of the Subnet instance whose associated IsApplicableForSubnet instance
		/// is to be returned.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>An instance of the InventoryRule class.</returns>
        public InventoryRule GetIsApplicableForSubnetById(Guid subnetId, string nsName, ProxySecurityToken token)
        {
			// Resolved by type name at run time, like the IsInstalledForSubnet lookup.
			InventoryRule[] results1 = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				subnetId, "IsApplicableForSubnet", 
				global::System.Type.GetType( "ElroLia.Subnet"),
				global::System.Type.GetType( "ElroLia.InventoryRule" ), nsName, token);
			// Treated as a single-valued link. Only the first result is returned, and an empty
			// result gives null.
			if ( results1.Length > 0 ) 
				return results1[0];
			else
				return null;
        }
        /// <summary>
        /// Removes the IsApplicableForSubnet association of a Subnet instance, if any.
        /// </summary>
        /// <param name="subnet">The Subnet instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void ClearIsApplicableForSubnet(Subnet subnet,  string nsName, ProxySecurityToken token)
        {
            // Only the Id of the subnet is passed on.
            ClearIsApplicableForSubnetById(subnet.Id, nsName, token);
        }
        /// <summary>
        /// Removes the IsApplicableForSubnet association of a Subnet instance, if any.
        /// </summary>
        /// <param name="subnetId">The Id of the Subnet instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void ClearIsApplicableForSubnetById(Guid subnetId, string nsName, ProxySecurityToken token)
        {
			// The current rule is looked up first, because BreakAssociation needs the child Id.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
            InventoryRule inventory = GetIsApplicableForSubnetById (subnetId, nsName, token);
            // Nothing is sent when no rule is linked.
            if ( inventory != null)
				proxyService.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsApplicableForSubnet"),
					subnetId,
					new Guid[] { inventory.Id });
		}

        /// <summary>
        /// Associates a Subnet instance with a IsApplicableForSubnet instance.
        /// </summary>
        /// <param name="subnet">The Subnet instance.</param>
        /// <param name="isApplicable">The IsApplicableForSubnet instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void SetIsApplicableForSubnet(Subnet subnet, InventoryRule isApplicable,  string nsName, ProxySecurityToken token)
        {
            // Only the Ids are used, so both objects must already be saved.
            SetIsApplicableForSubnetById(subnet.Id, isApplicable.Id, nsName, token);
        }

        /// <summary>
        /// Associates a Subnet instance with a IsApplicableForSubnet instance.
        /// </summary>
        /// <param name="parentId">The id of the Subnet instance.</param>
        /// <param name="childId">The id of the IsApplicableForSubnet instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void SetIsApplicableForSubnetById(Guid parentId , Guid childId, string nsName, ProxySecurityToken token)
        {
			// Clearing first keeps at most one IsApplicableForSubnet rule per subnet.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
			//break any already existing association
			ClearIsApplicableForSubnetById (parentId, nsName, token);
			// Re-setting the current rule breaks and re-forms the same link.
			proxyService.FormAssociation(
				EnumHelper.GetGuidForEnum("IsApplicableForSubnet"),
				parentId, 
				new Guid[] { childId } );
        }

		/// <summary>
		/// This method traverses the DefaultPackageRuleForSubnet association for a Subnet instance 
		/// and returns the associated InventoryRule
		/// instances.
		/// </summary>
		/// <param name="subnet">The Subnet instance whose associated DefaultPackageRuleForSubnet
		/// is to be returned.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>Instances of the InventoryRule class.</returns>
        public InventoryRule[] GetDefaultPackageRuleForSubnet(Subnet subnet, string nsName, ProxySecurityToken token)
        {
            // Only the Id of the subnet is passed on.
            return GetDefaultPackageRuleForSubnetById(subnet.Id, nsName, token);
        }

		/// <summary>
		/// This method traverses the DefaultPackageRuleForSubnet association for a Subnet instance 
		/// and returns the associated DefaultPackageRuleForSubnets instances.
		/// </summary>
		/// <param name="subnetId">The id of the Subnet instance whose associated DefaultPackageRuleForSubnet instances
		/// is to be returned.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>Instances of the InventoryRule class.</returns>
        public InventoryRule[] GetDefaultPackageRuleForSubnetById(Guid subnetId, string nsName, ProxySecurityToken token)
        {
			// This association may hold many rules, and all of them are returned as they come from
			// the server.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				subnetId, "DefaultPackageRuleForSubnet", 
				global::System.Type.GetType( "ElroLia.Subnet"),
				global::System.Type.GetType( "ElroLia.InventoryRule" ), nsName, token);
        }
        /// <summary>
        /// Removes all DefaultPackageRuleForSubnet associations of a Subnet instance.
        /// </summary>
        /// <param name="subnet">The Subnet instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void ClearDefaultPackageRuleForSubnet(Subnet subnet,  string nsName, ProxySecurityToken token)
        {
            // Only the Id of the subnet is passed on.
            ClearDefaultPackageRuleForSubnetById(subnet.Id, nsName, token);
        }
        /// <summary>
        /// Removes all DefaultPackageRuleForSubnet associations of a Subnet instance.
        /// </summary>
        /// <param name="subnetId">The Id of the Subnet instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void ClearDefaultPackageRuleForSubnetById(Guid subnetId, string nsName, ProxySecurityToken token)
        {
			// Every linked rule is read, so all links are broken in one call.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
			InventoryRule [] resources = GetDefaultPackageRuleForSubnetById(subnetId, nsName, token);
			// With nothing linked, no BreakAssociation call is made.
			if(  resources != null  && resources.Length > 0 )
				proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSubnet"), 
					subnetId, ServiceHelper.BuildGuidsFromResources(resources));
		}
        /// <summary>
        /// Removes the association of a Subnet instance
        /// with zero or more DefaultPackageRuleForSubnet instances.
        /// </summary>
        /// <param name="defaultPackageRule">The DefaultPackageRuleForSubnet instances.</param>
        /// <param name="subnet">The Subnet instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void RemoveDefaultPackageRuleForSubnet(InventoryRule[] defaultPackageRule, Subnet subnet,  string nsName, ProxySecurityToken token)
        {
            // Only the Ids of the given rules are sent. The rule objects are not changed.
            RemoveDefaultPackageRuleForSubnetById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), subnet.Id, nsName, token);
        }
        /// <summary>
        /// Removes the association of a Subnet instance
        /// with zero or more DefaultPackageRuleForSubnet instances.
        /// </summary>
        /// <param name="defaultPackageRuleIds">The Ids of the DefaultPackageRuleForSubnet instances.</param>
        /// <param name="subnetId">The Id of the Subnet instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void RemoveDefaultPackageRuleForSubnetById(Guid[] defaultPackageRuleIds, Guid subnetId, string nsName, ProxySecurityToken token)
        {
			// The proxy is fetched even when there is nothing to remove.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
			// A null or empty Id array makes no server call. Ids not linked to the subnet are
			// passed to the server as given.
			if ( defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 )
				proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSubnet"), 
					subnetId, defaultPackageRuleIds);
		}

        /// <summary>
        /// Associates a Subnet instance with a DefaultPackageRuleForSubnet instance.
        /// </summary>
        /// <param name="subnet">The Subnet instance.</param>
        /// <param name="defaultPackageRule">The DefaultPackageRuleForSubnet instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void SetDefaultPackageRuleForSubnet(Subnet subnet, InventoryRule defaultPackageRule,  string nsName, ProxySecurityToken token)
        {
            // Only the Ids are used, so both objects must already be saved.
            SetDefaultPackageRuleForSubnetById(subnet.Id, defaultPackageRule.Id, nsName, token);
        }

        /// <summary>
        /// Associates a Subnet instance with a DefaultPackageRuleForSubnet instance.
        /// </summary>
        /// <param name="parentId">The id of the Subnet instance.</param>
        /// <param name="childId">The id of the DefaultPackageRuleForSubnet instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void SetDefaultPackageRuleForSubnetById(Guid parentId , Guid childId, string nsName, ProxySecurityToken token)
        {
			// Although this association can hold many rules, setting one first clears all the
			// others. For example, a subnet linked to 3 rules ends up linked to 1. To add a rule
			// without dropping the rest, form the association directly.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
			//break any already existing association
			ClearDefaultPackageRuleForSubnetById (parentId, nsName, token);
			// The rule is linked only after all old links are broken. If the clear fails, no new
			// link is formed.
			proxyService.FormAssociation(
				EnumHelper.GetGuidForEnum("DefaultPackageRuleForSubnet"),
				parentId, 
				new Guid[] { childId } );
        }
		#endregion

		#region Methods for System resource

		/// <summary>
		/// This method returns System instances
		/// given a list of ids to fetch.
		/// </summary>
		/// <param name="ids">The ids of the System instances that are to be returned</param>
		/// <param name="fetchDataWith">The list of data that is to be returned in each System object.</param>
		/// <param name="nsName">The namespace you are working in.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>System instances.</returns>
        public System[]  GetSystemByIds(Guid[] ids, SystemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
			// The array cast needs the helper to build an array of this exact type. The System
			// type shadows the framework namespace, so global:: is needed to reach System.Type.
			return (ElroLia.System[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.System"), nsName, token);
        }

		/// <summary>
		/// This method returns all System instances.
		/// </summary>
		/// <param name="fetchDataWith">The list of data that is to be returned in each System object.</param>
		/// <param name="nsName">The namespace you are working in.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>System instances.</returns>
        public System[]  GetAllSystems(SystemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
			// Every System in the namespace is returned, each filled only with the data classes
			// asked for in fetchDataWith.
			return (ElroLia.System[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.System"), fetchDataWith, nsName, token);
        }

		/// <summary>
		/// This method saves an existing System instance
		/// </summary>
		/// <param name="system">An instance of the System class that has been modified or a new instance of the System class.</param>
		/// <param name="nsName">The namespace you are saving this System instance in.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>The GUID of the System instance that was saved.</returns>
        public Guid SaveSystem(System system, string nsName, ProxySecurityToken token)
        {
			// The proxy is fetched before any creation step, so a bad namespace or token fails
			// before a resource is created.
			ResourceModelService proxyService = ServiceHelper.GetService( nsName, token );
			// Declare that we have a newly created object.
			bool bNew = false;

			// Check for the existance of the key property.
            if( system.Id.Equals( Guid.Empty ) )
			{
				// A new resource sends all its data classes, not just dirty ones.
				bNew = true;
                // Create a new System object, because this one has a null Id.
                System realSystem = (System)ServiceHelper.CreateResource( system.Name,
                                                                          system.Description,
                                                                          system.ParentFolderGUID,
                                                                          global::System.Type.GetType("ElroLia.System"),
                                                                          nsName,
																		  token );
                // The server Id is copied onto the caller's object before the ResourceData is
                // built, so the save targets the resource just created. A second save would then
                // update it rather than create another one.
                system.SetProtectedInfo("_id", realSystem.Id );
                // The server's owner, creation date and creator are copied so the object matches
                // the stored record.
                system.OwnerNSGUID   = realSystem.OwnerNSGUID;
                system.CreateDate    = realSystem.CreateDate;
                system.CreatedBy     = realSystem.CreatedBy;
			}
            // This must follow the Id copy, because the returned ResourceGUID comes from here.
            ResourceData resData = ServiceHelper.CreateResourceDataFromResource( system );
            // Only Audit can be added for a System, so this holds zero or one data class.
            ArrayList classData = new ArrayList();
            // Reused row buffer, cleared before it is filled.
            ArrayList rows = new ArrayList();
			// Set the Audit data.
			if ( system.Audit != null && ( bNew || system.IsDirty("Audit") ) )
			{
				// A null Audit array sends no Audit class. An array of only nulls sends the class
				// with zero rows.
				Audit[] arrAudit = system.Audit;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "Audit";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum( "Audit" );
				// The list is cleared so rows from another class cannot be sent under Audit.
				rows.Clear();
				foreach( Audit row in arrAudit )
				{
					// Null slots are skipped rather than sent as empty rows.
					if ( row != null)
						rows.Add ( row.MyDataRow );
				}
				// A typed array is required by the service. An entry of another type would throw
				// here.
				dataClass.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
				classData.Add ( dataClass );
			}
            // With no new or dirty Audit data, an empty class array is sent and only the base
            // resource is saved.
            resData.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));
			// If the save throws, the dirty flags stay set and a retry resends the changes.
			proxyService.SaveResource( resData );
            // The flags are cleared only after a successful save.
            system.ClearDirtyAttributes();
            // On a new system this is the Id assigned by the server.
            return resData.ResourceGUID;
        }

		/// <summary>
		/// This method deletes an existing System instance
		/// </summary>
		/// <param name="system">The System instance to delete</param>
		/// <param name="nsName">The namespace the System instance resides in.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void DeleteSystem(System system, string nsName, ProxySecurityToken token)
        {
           // Only the Id is used, so an unsaved system passes Guid.Empty.
           DeleteSystemById(system.Id, nsName, token);
        }

		/// <summary>
		/// This method deletes an existing System instance
		/// </summary>
		/// <param name="systemId">the id of System instance to delete</param>
		/// <param name="nsName">The namespace the System instance resides in.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void DeleteSystemById(Guid systemId, string nsName, ProxySecurityToken token)
        {
			// The proxy is fetched per call, with no caching.
			ResourceModelService proxyService = ServiceHelper.GetService( nsName, token );
			proxyService.DeleteResource( systemId );
        }
		/// <summary>
		/// This method traverses the AssetsForSystem association for a System instance 
		/// and returns the associated Asset
		/// instances.
		/// </summary>
		/// <param name="system">The System instance whose associated AssetsForSystem
		/// is to be returned.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>Instances of the Asset class.</returns>
        public Asset[] GetAssetsForSystem(System system, string nsName, ProxySecurityToken token)
        {
            // Only the Id of the system is passed on.
            return GetAssetsForSystemById(system.Id, nsName, token);
        }

		/// <summary>
		/// This method traverses the AssetsForSystem association for a System instance 
		/// and returns the associated AssetsForSystems instances.
		/// </summary>
		/// <param name="systemId">The id of the System instance whose associated AssetsForSystem instances
		/// is to be returned.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>Instances of the Asset class.</returns>
        public Asset[] GetAssetsForSystemById(Guid systemId, string nsName, ProxySecurityToken token)
        {
			// Many assets may be linked, and all are returned.
			return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(
				systemId, "AssetsForSystem", 
				global::System.Type.GetType( "ElroLia.System"),
				global::System.Type.GetType( "ElroLia.Asset" ), nsName, token);
        }
        /// <summary>
        /// Removes all AssetsForSystem associations of a System instance.
        /// </summary>
        /// <param name="system">The System instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void ClearAssetsForSystem(System system,  string nsName, ProxySecurityToken token)
        {
            // Only the Id of the system is passed on.
            ClearAssetsForSystemById(system.Id, nsName, token);
        }
        /// <summary>
        /// Removes all AssetsForSystem associations of a System instance.
        /// </summary>
        /// <param name="systemId">The Id of the System instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void ClearAssetsForSystemById(Guid systemId, string nsName, ProxySecurityToken token)
        {
			// Every linked asset is read so that all links can be broken in one call.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
			Asset [] resources = GetAssetsForSystemById(systemId, nsName, token);
			// Nothing is sent when no asset is linked.
			if(  resources != null  && resources.Length > 0 )
				proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("AssetsForSystem"), 
					systemId, ServiceHelper.BuildGuidsFromResources(resources));
		}
        /// <summary>
        /// Removes the association of a System instance
        /// with zero or more AssetsForSystem instances.
        /// </summary>
        /// <param name="assets">The AssetsForSystem instances.</param>
        /// <param name="system">The System instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void RemoveAssetsForSystem(Asset[] assets, System system,  string nsName, ProxySecurityToken token)
        {
            // Only the Ids of the given assets are sent.
            RemoveAssetsForSystemById(ServiceHelper.BuildGuidsFromResources(assets), system.Id, nsName, token);
        }
        /// <summary>
        /// Removes the association of a System instance
        /// with zero or more AssetsForSystem instances.
        /// </summary>
        /// <param name="assetsIds">The Ids of the AssetsForSystem instances.</param>
        /// <param name="systemId">The Id of the System instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void RemoveAssetsForSystemById(Guid[] assetsIds, Guid systemId, string nsName, ProxySecurityToken token)
        {
			// The proxy is fetched even when the Id list is empty.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
			// A null or empty Id array makes no server call.
			if ( assetsIds != null && assetsIds.Length > 0 )
				proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("AssetsForSystem"), 
					systemId, assetsIds);
		}

        /// <summary>
        /// Associates a System instance with a AssetsForSystem instance.
        /// </summary>
        /// <param name="system">The System instance.</param>
        /// <param name="assets">The AssetsForSystem instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void SetAssetsForSystem(System system, Asset assets,  string nsName, ProxySecurityToken token)
        {
            // Only the Ids are used, so both objects must already be saved.
            SetAssetsForSystemById(system.Id, assets.Id, nsName, token);
        }

        /// <summary>
        /// Associates a System instance with a AssetsForSystem instance.
        /// </summary>
        /// <param name="parentId">The id of the System instance.</param>
        /// <param name="childId">The id of the AssetsForSystem instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void SetAssetsForSystemById(Guid parentId , Guid childId, string nsName, ProxySecurityToken token)
        {
			// Setting one asset first removes every other asset link on this system. For example,
			// 4 linked assets become 1.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
			//break any already existing association
			ClearAssetsForSystemById (parentId, nsName, token);
			// The new link is formed only after all old links are broken.
			proxyService.FormAssociation(
				EnumHelper.GetGuidForEnum("AssetsForSystem"),
				parentId, 
				new Guid[] { childId } );
        }

		/// <summary>
		/// This method traverses the IsInstalledForSystem association for a System instance 
		/// and returns the associated InventoryRule
		/// instance, if any.
		/// </summary>
		/// <param name="system">The System instance whose associated IsInstalledForSystem
		/// is to be returned.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>An instance of the InventoryRule class.</returns>
        public InventoryRule GetIsInstalledForSystem(System system, string nsName, ProxySecurityToken token)
        {
            // Only the Id of the system is passed on.
            return GetIsInstalledForSystemById(system.Id, nsName, token);
        }

		/// <summary>
		/// This method traverses the IsInstalledForSystem association for a System instance 
		/// and returns the associated IsInstalledForSystem instance, if any.
		/// </summary>
		/// <param name="systemId">The id of the System instance whose associated IsInstalledForSystem instance
		/// is to be returned.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>An instance of the InventoryRule class.</returns>
        public InventoryRule GetIsInstalledForSystemById(Guid systemId, string nsName, ProxySecurityToken token)
        {
			// Resolved by type name at run time. Renaming either class or its namespace breaks
			// this lookup.
			InventoryRule[] results1 = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				systemId, "IsInstalledForSystem", 
				global::System.Type.GetType( "ElroLia.System"),
				global::System.Type.GetType( "ElroLia.InventoryRule" ), nsName, token);
			// Treated as a single-valued link. Only the first result is returned, and an empty
			// result gives null.
			if ( results1.Length > 0 ) 
				return results1[0];
			else
				return null;
        }
        /// <summary>
        /// Removes the IsInstalledForSystem association of a System instance, if any.
        /// </summary>
        /// <param name="system">The System instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void ClearIsInstalledForSystem(System system,  string nsName, ProxySecurityToken token)
        {
            // Only the Id of the system is passed on.
            ClearIsInstalledForSystemById(system.Id, nsName, token);
        }
        /// <summary>
        /// Removes the IsInstalledForSystem association of a System instance, if any.
        /// </summary>
        /// <param name="systemId">The Id of the System instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void ClearIsInstalledForSystemById(Guid systemId, string nsName, ProxySecurityToken token)
        {
			// The linked rule is looked up first, because the break needs its Id.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
            InventoryRule inventory = GetIsInstalledForSystemById (systemId, nsName, token);
            // Nothing is sent when no rule is linked.
            if ( inventory != null)
				proxyService.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsInstalledForSystem"),
					systemId,
					new Guid[] { inventory.Id });
		}

        /// <summary>
        /// Associates a System instance with a IsInstalledForSystem instance.
        /// </summary>
        /// <param name="system">The System instance.</param>
        /// <param name="isInstalled">The IsInstalledForSystem instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void SetIsInstalledForSystem(System system, InventoryRule isInstalled,  string nsName, ProxySecurityToken token)
        {
            // Only the Ids are used, so both objects must already be saved.
            SetIsInstalledForSystemById(system.Id, isInstalled.Id, nsName, token);
        }

        /// <summary>
        /// Associates a System instance with a IsInstalledForSystem instance.
        /// </summary>
        /// <param name="parentId">The id of the System instance.</param>
        /// <param name="childId">The id of the IsInstalledForSystem instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void SetIsInstalledForSystemById(Guid parentId , Guid childId, string nsName, ProxySecurityToken token)
        {
			// Clearing first keeps at most one IsInstalledForSystem rule per system.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
			//break any already existing association
			ClearIsInstalledForSystemById (parentId, nsName, token);
			// Re-setting the same rule still breaks and re-forms the link.
			proxyService.FormAssociation(
				EnumHelper.GetGuidForEnum("IsInstalledForSystem"),
				parentId, 
				new Guid[] { childId } );
        }

		/// <summary>
		/// This method traverses the IsApplicableForSystem association for a System instance 
		/// and returns the associated InventoryRule
		/// instance, if any.
		/// </summary>
		/// <param name="system">The System instance whose associated IsApplicableForSystem
		/// is to be returned.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>An instance of the InventoryRule class.</returns>
        public InventoryRule GetIsApplicableForSystem(System system, string nsName, ProxySecurityToken token)
        {
            // Only the Id of the system is passed on.
            return GetIsApplicableForSystemById(system.Id, nsName, token);
        }

		/// <summary>
		/// This method traverses the IsApplicableForSystem association for a System instance 
		/// and returns the associated IsApplicableForSystem instance, if any.
		/// </summary>
		/// <param name="systemId">The id of the System instance whose associated IsApplicableForSystem instance
		/// is to be returned.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>An instance of the InventoryRule class.</returns>
        public InventoryRule GetIsApplicableForSystemById(Guid systemId, string nsName, ProxySecurityToken token)
        {
			// Resolved by type name at run time.
			InventoryRule[] results1 = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				systemId, "IsApplicableForSystem", 
				global::System.Type.GetType( "ElroLia.System"),
				global::System.Type.GetType( "ElroLia.InventoryRule" ), nsName, token);
			// Only the first result is returned, and an empty result gives null.
			if ( results1.Length > 0 ) 
				return results1[0];
			else
				return null;
        }
        /// <summary>
        /// Removes the IsApplicableForSystem association of a System instance, if any.
        /// </summary>
        /// <param name="system">The System instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void ClearIsApplicableForSystem(System system,  string nsName, ProxySecurityToken token)
        {
            // Only the Id of the system is passed on.
            ClearIsApplicableForSystemById(system.Id, nsName, token);
        }
        /// <summary>
        /// Removes the IsApplicableForSystem association of a System instance, if any.
        /// </summary>
        /// <param name="systemId">The Id of the System instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void ClearIsApplicableForSystemById(Guid systemId, string nsName, ProxySecurityToken token)
        {
			// The linked rule is looked up first, because the break needs its Id.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
            InventoryRule inventory = GetIsApplicableForSystemById (systemId, nsName, token);
            // Nothing is sent when no rule is linked.
            if ( inventory != null)
				proxyService.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsApplicableForSystem"),
					systemId,
					new Guid[] { inventory.Id });
		}

        /// <summary>
        /// Associates a System instance with a IsApplicableForSystem instance.
        /// </summary>
        /// <param name="system">The System instance.</param>
        /// <param name="isApplicable">The IsApplicableForSystem instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void SetIsApplicableForSystem(System system, InventoryRule isApplicable,  string nsName, ProxySecurityToken token)
        {
            // Only the Ids are used, so both objects must already be saved.
            SetIsApplicableForSystemById(system.Id, isApplicable.Id, nsName, token);
        }

        /// <summary>
        /// Associates a System instance with a IsApplicableForSystem instance.
        /// </summary>
        /// <param name="parentId">The id of the System instance.</param>
        /// <param name="childId">The id of the IsApplicableForSystem instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void SetIsApplicableForSystemById(Guid parentId , Guid childId, string nsName, ProxySecurityToken token)
        {
			// Clearing first keeps at most one IsApplicableForSystem rule per system.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
			//break any already existing association
			ClearIsApplicableForSystemById (parentId, nsName, token);
			// The link is formed only after the clear has finished.
			proxyService.FormAssociation(
				EnumHelper.GetGuidForEnum("IsApplicableForSystem"),
				parentId, 
				new Guid[] { childId } );
        }

		/// <summary>
		/// This method traverses the DefaultPackageRuleForSystem association for a System instance 
		/// and returns the associated InventoryRule
		/// instances.
		/// </summary>
		/// <param name="system">The System instance whose associated DefaultPackageRuleForSystem
		/// is to be returned.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>Instances of the InventoryRule class.</returns>
        public InventoryRule[] GetDefaultPackageRuleForSystem(System system, string nsName, ProxySecurityToken token)
        {
            // Only the Id of the system is passed on.
            return GetDefaultPackageRuleForSystemById(system.Id, nsName, token);
        }

		/// <summary>
		/// This method traverses the DefaultPackageRuleForSystem association for a System instance 
		/// and returns the associated DefaultPackageRuleForSystems instances.
		/// </summary>
		/// <param name="systemId">The id of the System instance whose associated DefaultPackageRuleForSystem instances
		/// is to be returned.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>Instances of the InventoryRule class.</returns>
        public InventoryRule[] GetDefaultPackageRuleForSystemById(Guid systemId, string nsName, ProxySecurityToken token)
        {
			// Many rules may be linked, and all are returned.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				systemId, "DefaultPackageRuleForSystem", 
				global::System.Type.GetType( "ElroLia.System"),
				global::System.Type.GetType( "ElroLia.InventoryRule" ), nsName, token);
        }
        /// <summary>
        /// Removes all DefaultPackageRuleForSystem associations of a System instance.
        /// </summary>
        /// <param name="system">The System instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void ClearDefaultPackageRuleForSystem(System system,  string nsName, ProxySecurityToken token)
        {
            // Only the Id of the system is passed on.
            ClearDefaultPackageRuleForSystemById(system.Id, nsName, token);
        }
        /// <summary>
        /// Removes all DefaultPackageRuleForSystem associations of a System instance.
        /// </summary>
        /// <param name="systemId">The Id of the System instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void ClearDefaultPackageRuleForSystemById(Guid systemId, string nsName, ProxySecurityToken token)
        {
			// Every linked rule is read so all links can be broken in one call.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
			InventoryRule [] resources = GetDefaultPackageRuleForSystemById(systemId, nsName, token);
			// Nothing is sent when no rule is linked.
			if(  resources != null  && resources.Length > 0 )
				proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSystem"), 
					systemId, ServiceHelper.BuildGuidsFromResources(resources));
		}
        /// <summary>
        /// Removes the association of a System instance
        /// with zero or more DefaultPackageRuleForSystem instances.
        /// </summary>
        /// <param name="defaultPackageRule">The DefaultPackageRuleForSystem instances.</param>
        /// <param name="system">The System instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void RemoveDefaultPackageRuleForSystem(InventoryRule[] defaultPackageRule, System system,  string nsName, ProxySecurityToken token)
        {
            // Only the Ids of the given rules are sent.
            RemoveDefaultPackageRuleForSystemById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), system.Id, nsName, token);
        }
        /// <summary>
        /// Removes the association of a System instance
        /// with zero or more DefaultPackageRuleForSystem instances.
        /// </summary>
        /// <param name="defaultPackageRuleIds">The Ids of the DefaultPackageRuleForSystem instances.</param>
        /// <param name="systemId">The Id of the System instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void RemoveDefaultPackageRuleForSystemById(Guid[] defaultPackageRuleIds, Guid systemId, string nsName, ProxySecurityToken token)
        {
			// The proxy is fetched even when the Id list is empty.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
			// A null or empty Id array makes no server call.
			if ( defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 )
				proxyService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSystem"), 
					systemId, defaultPackageRuleIds);
		}

        /// <summary>
        /// Associates a System instance with a DefaultPackageRuleForSystem instance.
        /// </summary>
        /// <param name="system">The System instance.</param>
        /// <param name="defaultPackageRule">The DefaultPackageRuleForSystem instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void SetDefaultPackageRuleForSystem(System system, InventoryRule defaultPackageRule,  string nsName, ProxySecurityToken token)
        {
            // Only the Ids are used, so both objects must already be saved.
            SetDefaultPackageRuleForSystemById(system.Id, defaultPackageRule.Id, nsName, token);
        }

        /// <summary>
        /// Associates a System instance with a DefaultPackageRuleForSystem instance.
        /// </summary>
        /// <param name="parentId">The id of the System instance.</param>
        /// <param name="childId">The id of the DefaultPackageRuleForSystem instance.</param>
		/// <param name="nsName">The namespace that is being used.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
        public void SetDefaultPackageRuleForSystemById(Guid parentId , Guid childId, string nsName, ProxySecurityToken token)
        {
			// Setting one rule removes every other DefaultPackageRuleForSystem link on this
			// system. For example, 3 linked rules become 1.
			ResourceModelService proxyService = ServiceHelper.GetService(nsName, token);
			//break any already existing association
			ClearDefaultPackageRuleForSystemById (parentId, nsName, token);
			// The link is formed only after all old links are broken.
			proxyService.FormAssociation(
				EnumHelper.GetGuidForEnum("DefaultPackageRuleForSystem"),
				parentId, 
				new Guid[] { childId } );
        }
		#endregion

		#region Methods for UnixLicense resource

		/// <summary>
		/// This method returns UnixLicense instances
		/// given a list of ids to fetch.
		/// </summary>
		/// <param name="ids">The ids of the UnixLicense instances that are to be returned</param>
		/// <param name="fetchDataWith">The list of data that is to be returned in each UnixLicense object.</param>
		/// <param name="nsName">The namespace you are working in.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>UnixLicense instances.</returns>
        public UnixLicense[]  GetUnixLicenseByIds(Guid[] ids, UnixLicenseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
			// Only the data classes listed in fetchDataWith are filled in each returned
			// UnixLicense.
			return (ElroLia.UnixLicense[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.UnixLicense"), nsName, token);
        }

		/// <summary>
		/// This method returns all UnixLicense instances.
		/// </summary>
		/// <param name="fetchDataWith">The list of data that is to be returned in each UnixLicense object.</param>
		/// <param name="nsName">The namespace you are working in.</param>
		/// <param name="token">The proxy security token needed to perform this operation.</param>
		/// <returns>UnixLicense instances.</returns>
        public UnixLicense[]  GetAllUnixLicenses(UnixLicenseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
			// Every UnixLicense in the namespace is returned. Only a fetch is offered for this
			// type.
			return (ElroLia.UnixLicense[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.UnixLicense"), fetchDataWith, nsName, token);
        }
		#endregion

	}
}
