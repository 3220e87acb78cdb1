using System;
using System.Linq;
using LogicBase.Components;
using LogicBase.Components.Default.Security;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Web.Services;

namespace ElroLia
{
    #region ResourceService

    /// <summary>
    /// This class was automatically generated from the Brareza Resource Model.
    /// </summary>
	/// <remarks>
	/// This file uses helper methods from "ElroLia.ServiceHelper" in order to communicate with the Resource Model Service.  
	/// </remarks>
    public partial class ResourceService
    {
        #region Methods

        #region DeskPhone

        #region CustomDepreciationForDeskPhone

        #region GetCustomDepreciationForDeskPhone

        /// <summary>
        /// The association CustomDepreciationForDeskPhone connects 1 or more instances of DeskPhone to  instance of DepreciationSchedule.
        /// </summary>
        /// <remarks>
        /// As an example - if DeskPhone *** was to be associated with a DepreciationSchedule --- via CustomDepreciationForDeskPhone, then there would be a method called:
        /// <code>
        /// DepreciationSchedule*** GetCustomDepreciationForDeskPhoneById(Guid DeskPhoneID);       
        /// </code>
        /// </remarks>
        public DepreciationSchedule GetCustomDepreciationForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token) 
        {

            // Only the first returned schedule is used, and any further links under this
            // association are ignored. An empty result gives null rather than throwing.
            DepreciationSchedule[] retValue = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "CustomDepreciationForDeskPhone", typeof(DeskPhone), typeof(DepreciationSchedule), nsName, token);

            if (retValue.Length > 0)
            {
                return retValue[0];
            }
            else
            {
                return null;
            }
        }
        
        #endregion GetCustomDepreciationForDeskPhone

        #region ClearCustomDepreciationForDeskPhone

        #region ClearCustomDepreciationForDeskPhoneById

        /// <summary>
        /// Removes the single instance of DepreciationSchedule associated to DeskPhone via CustomDepreciationForDeskPhone.
        /// </summary>
        public void ClearCustomDepreciationForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) 
        {
            this.ClearCustomDepreciationForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// Removes the single instance of DepreciationSchedule associated to DeskPhone via CustomDepreciationForDeskPhone.
        /// </summary>
        public void ClearCustomDepreciationForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // The current link is read first because BreakAssociation needs the child id. If no
            // schedule is linked, nothing is sent to the store, so clearing twice does no harm.
            DepreciationSchedule oldChild = this.GetCustomDepreciationForDeskPhoneById(deskPhoneId, nsName, token);
			
            // Only the first linked child found by the getter is broken. If the store holds
            // several links under this association, the rest stay.
            if (oldChild != null)
				resourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForDeskPhone"), deskPhoneId, new Guid[] { oldChild.Id });
        }

        #endregion ClearCustomDepreciationForDeskPhoneById

        #endregion ClearCustomDepreciationForDeskPhone

        #region SetCustomDepreciationForDeskPhone

        #region SetCustomDepreciationForDeskPhoneById

        /// <summary>
        /// This will set the instance of DepreciationSchedule to be associated via the CustomDepreciationForDeskPhone relationship 
        /// to  DeskPhone.  If DeskPhone was## previously associated with any instances of  (DepreciationSchedule) via CustomDepreciationForDeskPhone, those association will be broken.
        /// </summary>
        public void SetCustomDepreciationForDeskPhone(DeskPhone deskPhone, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token) 
        {
            // Both objects are dereferenced for their Id, so passing null for either one throws
            // before any call reaches the store.
            this.SetCustomDepreciationForDeskPhoneById(deskPhone.Id, customDepreciation.Id, nsName, token);
        }

        /// <summary>
        /// This will set the instance of DepreciationSchedule to be associated via the CustomDepreciationForDeskPhone relationship 
        /// to  DeskPhone.  If DeskPhone was## previously associated with any instances of  (DepreciationSchedule) via CustomDepreciationForDeskPhone, those association will be broken.
        /// </summary>
        public void SetCustomDepreciationForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // Clearing must come before forming. If the new link were formed first, the clear
            // would read back the first linked schedule, which could be the new one, and break it.
            // If FormAssociation then fails, the phone is left with no schedule, because the clear
            // has already been done.
            ClearCustomDepreciationForDeskPhoneById(parentId, nsName, token);
            
			// The association name here must match the one used by the getter and by the clear.
			// Otherwise the set and the read would work on different associations.
			resourceModel.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForDeskPhone"), parentId, new Guid[] { childId });
        }

        #endregion SetCustomDepreciationForDeskPhoneById

        #endregion SetCustomDepreciationForDeskPhone

        #endregion CustomDepreciationForDeskPhone

        #region DepartmentForDeskPhone

        #region GetDepartmentForDeskPhone
        
        /// <summary>
        /// The association DepartmentForDeskPhone connects 1 or more instances of DeskPhone to  instance of Department.
        /// </summary>
        public Department GetDepartmentForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token)  
        {
            return this.GetDepartmentForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// The association DepartmentForDeskPhone connects 1 or more instances of DeskPhone to  instance of Department.
        /// </summary>
        /// <remarks>
        /// As an example - if DeskPhone *** was to be associated with a Department --- via DepartmentForDeskPhone, then there would be a method called:
        /// <code>
        /// Department*** GetDepartmentForDeskPhoneById(Guid DeskPhoneID);       
        /// </code>
        /// </remarks>
        public Department GetDepartmentForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token) 
        {

            // An empty result maps to null; when several departments are linked, the first one
            // wins.
            Department[] retValue = (Department[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "DepartmentForDeskPhone", typeof(DeskPhone), typeof(Department), nsName, token);

            if (retValue.Length > 0)
            {
                return retValue[0];
            }
            else
            {
                return null;
            }
        }
        
        #endregion GetDepartmentForDeskPhone

        #region ClearDepartmentForDeskPhone

        #region ClearDepartmentForDeskPhoneById

        /// <summary>
        /// Removes the single instance of Department associated to DeskPhone via DepartmentForDeskPhone.
        /// </summary>
        public void ClearDepartmentForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) 
        {
            this.ClearDepartmentForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// Removes the single instance of Department associated to DeskPhone via DepartmentForDeskPhone.
        /// </summary>
        public void ClearDepartmentForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // The link is looked up before breaking because BreakAssociation needs the
            // department's id. A phone with no department is left as it is.
            Department oldChild = this.GetDepartmentForDeskPhoneById(deskPhoneId, nsName, token);
			
            if (oldChild != null)
				resourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForDeskPhone"), deskPhoneId, new Guid[] { oldChild.Id });
        }

        #endregion ClearDepartmentForDeskPhoneById

        #endregion ClearDepartmentForDeskPhone

        #region SetDepartmentForDeskPhone

        #region SetDepartmentForDeskPhoneById

        /// <summary>
        /// This will set the instance of Department to be associated via the DepartmentForDeskPhone relationship 
        /// to  DeskPhone.  If DeskPhone was## previously associated with any instances of  (Department) via DepartmentForDeskPhone, those association will be broken.
        /// </summary>
        public void SetDepartmentForDeskPhone(DeskPhone deskPhone, Department department, string nsName, ProxySecurityToken token) 
        {
            this.SetDepartmentForDeskPhoneById(deskPhone.Id, department.Id, nsName, token);
        }

        /// <summary>
        /// This will set the instance of Department to be associated via the DepartmentForDeskPhone relationship 
        /// to  DeskPhone.  If DeskPhone was## previously associated with any instances of  (Department) via DepartmentForDeskPhone, those association will be broken.
        /// </summary>
        public void SetDepartmentForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // Clearing runs first so the phone ends with only the new department. If
            // FormAssociation throws after this step, the old link is already gone.
            ClearDepartmentForDeskPhoneById(parentId, nsName, token);
            
			resourceModel.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForDeskPhone"), parentId, new Guid[] { childId });
        }

        #endregion SetDepartmentForDeskPhoneById

        #endregion SetDepartmentForDeskPhone

        #endregion DepartmentForDeskPhone

        #region LocationForDeskPhone

        #region GetLocationForDeskPhone
        
        /// <summary>
        /// The association LocationForDeskPhone connects 1 or more instances of DeskPhone to  instance of Location.
        /// </summary>
        public Location GetLocationForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token)  
        {
            return this.GetLocationForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// The association LocationForDeskPhone connects 1 or more instances of DeskPhone to  instance of Location.
        /// </summary>
        /// <remarks>
        /// As an example - if DeskPhone *** was to be associated with a Location --- via LocationForDeskPhone, then there would be a method called:
        /// <code>
        /// Location*** GetLocationForDeskPhoneById(Guid DeskPhoneID);       
        /// </code>
        /// </remarks>
        public Location GetLocationForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token) 
        {

            // An empty result gives null; when there is more than one location, only the first is
            // returned.
            Location[] retValue = (Location[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "LocationForDeskPhone", typeof(DeskPhone), typeof(Location), nsName, token);

            if (retValue.Length > 0)
            {
                return retValue[0];
            }
            else
            {
                return null;
            }
        }
        
        #endregion GetLocationForDeskPhone

        #region ClearLocationForDeskPhone

        #region ClearLocationForDeskPhoneById

        /// <summary>
        /// Removes the single instance of Location associated to DeskPhone via LocationForDeskPhone.
        /// </summary>
        public void ClearLocationForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) 
        {
            this.ClearLocationForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// Removes the single instance of Location associated to DeskPhone via LocationForDeskPhone.
        /// </summary>
        public void ClearLocationForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // This lookup supplies the id to break. When no location is linked, the call does
            // nothing.
            Location oldChild = this.GetLocationForDeskPhoneById(deskPhoneId, nsName, token);
			
            if (oldChild != null)
				resourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForDeskPhone"), deskPhoneId, new Guid[] { oldChild.Id });
        }

        #endregion ClearLocationForDeskPhoneById

        #endregion ClearLocationForDeskPhone

        #region SetLocationForDeskPhone

        #region SetLocationForDeskPhoneById

        /// <summary>
        /// This will set the instance of Location to be associated via the LocationForDeskPhone relationship 
        /// to  DeskPhone.  If DeskPhone was## previously associated with any instances of  (Location) via LocationForDeskPhone, those association will be broken.
        /// </summary>
        public void SetLocationForDeskPhone(DeskPhone deskPhone, Location location, string nsName, ProxySecurityToken token) 
        {
            this.SetLocationForDeskPhoneById(deskPhone.Id, location.Id, nsName, token);
        }

        /// <summary>
        /// This will set the instance of Location to be associated via the LocationForDeskPhone relationship 
        /// to  DeskPhone.  If DeskPhone was## previously associated with any instances of  (Location) via LocationForDeskPhone, those association will be broken.
        /// </summary>
        public void SetLocationForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // Clearing runs before forming so the new location is the only one linked. A failure
            // while forming leaves the phone with no location.
            ClearLocationForDeskPhoneById(parentId, nsName, token);
            
			resourceModel.FormAssociation(EnumHelper.GetGuidForEnum("LocationForDeskPhone"), parentId, new Guid[] { childId });
        }

        #endregion SetLocationForDeskPhoneById

        #endregion SetLocationForDeskPhone

        #endregion LocationForDeskPhone

        #region TaxDepreciationForDeskPhone

        #region GetTaxDepreciationForDeskPhone
        
        /// <summary>
        /// The association TaxDepreciationForDeskPhone connects 1 or more instances of DeskPhone to  instance of DepreciationSchedule.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token)  
        {
            return this.GetTaxDepreciationForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// The association TaxDepreciationForDeskPhone connects 1 or more instances of DeskPhone to  instance of DepreciationSchedule.
        /// </summary>
        /// <remarks>
        /// As an example - if DeskPhone *** was to be associated with a DepreciationSchedule --- via TaxDepreciationForDeskPhone, then there would be a method called:
        /// <code>
        /// DepreciationSchedule*** GetTaxDepreciationForDeskPhoneById(Guid DeskPhoneID);       
        /// </code>
        /// </remarks>
        public DepreciationSchedule GetTaxDepreciationForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token) 
        {

            // Tax depreciation is a separate association from the custom one, even though both
            // point at DepreciationSchedule. Changing this name string would read the other
            // schedule.
            DepreciationSchedule[] retValue = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "TaxDepreciationForDeskPhone", typeof(DeskPhone), typeof(DepreciationSchedule), nsName, token);

            if (retValue.Length > 0)
            {
                return retValue[0];
            }
            else
            {
                return null;
            }
        }
        
        #endregion GetTaxDepreciationForDeskPhone

        #region ClearTaxDepreciationForDeskPhone

        #region ClearTaxDepreciationForDeskPhoneById

        /// <summary>
        /// Removes the single instance of DepreciationSchedule associated to DeskPhone via TaxDepreciationForDeskPhone.
        /// </summary>
        public void ClearTaxDepreciationForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) 
        {
            this.ClearTaxDepreciationForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// Removes the single instance of DepreciationSchedule associated to DeskPhone via TaxDepreciationForDeskPhone.
        /// </summary>
        public void ClearTaxDepreciationForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // Only the schedule linked under the tax association is broken; the custom
            // depreciation link is untouched.
            DepreciationSchedule oldChild = this.GetTaxDepreciationForDeskPhoneById(deskPhoneId, nsName, token);
			
            if (oldChild != null)
				resourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForDeskPhone"), deskPhoneId, new Guid[] { oldChild.Id });
        }

        #endregion ClearTaxDepreciationForDeskPhoneById

        #endregion ClearTaxDepreciationForDeskPhone

        #region SetTaxDepreciationForDeskPhone

        #region SetTaxDepreciationForDeskPhoneById

        /// <summary>
        /// This will set the instance of DepreciationSchedule to be associated via the TaxDepreciationForDeskPhone relationship 
        /// to  DeskPhone.  If DeskPhone was## previously associated with any instances of  (DepreciationSchedule) via TaxDepreciationForDeskPhone, those association will be broken.
        /// </summary>
        public void SetTaxDepreciationForDeskPhone(DeskPhone deskPhone, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token) 
        {
            this.SetTaxDepreciationForDeskPhoneById(deskPhone.Id, taxDepreciation.Id, nsName, token);
        }

        /// <summary>
        /// This will set the instance of DepreciationSchedule to be associated via the TaxDepreciationForDeskPhone relationship 
        /// to  DeskPhone.  If DeskPhone was## previously associated with any instances of  (DepreciationSchedule) via TaxDepreciationForDeskPhone, those association will be broken.
        /// </summary>
        public void SetTaxDepreciationForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // Clearing runs before forming, as in the other single-valued setters, so at most one
            // tax schedule is linked when the call succeeds.
            ClearTaxDepreciationForDeskPhoneById(parentId, nsName, token);
            
			resourceModel.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForDeskPhone"), parentId, new Guid[] { childId });
        }

        #endregion SetTaxDepreciationForDeskPhoneById

        #endregion SetTaxDepreciationForDeskPhone

        #endregion TaxDepreciationForDeskPhone

        #region CostCenterForDeskPhone

        #region GetCostCenterForDeskPhone
        /// <summary>
        /// The association CostCenterForDeskPhone connects 1 or more instances of DeskPhone to 1 or more instances of CostCenter.
        /// </summary>
        public CostCenter[] GetCostCenterForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token)  
        {
            return this.GetCostCenterForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// The association CostCenterForDeskPhone connects 1 or more instances of DeskPhone to 1 or more instances of CostCenter.
        /// </summary>
        /// <remarks>
        /// As an example - if DeskPhone *** was to be associated with CostCenter --- via CostCenterForDeskPhone then there would be a method called:
        /// <code>
        /// CostCenter[] GetCostCenterForDeskPhoneById(Guid DeskPhoneID);
        /// </code>
        /// </remarks>
        public CostCenter[] GetCostCenterForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token) 
        {
            // Unlike the single-valued getters, this returns the whole array as it comes back,
            // with no first-element pick and no null substitution.
            return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "CostCenterForDeskPhone", typeof(DeskPhone), typeof(CostCenter), nsName, token);
        }
        #endregion GetCostCenterForDeskPhone

        #region ClearCostCenterForDeskPhone

        #region ClearCostCenterForDeskPhoneById
        
		/// <summary>
        /// Removes all instances of CostCenter associated to DeskPhone via CostCenterForDeskPhone.
        /// </summary>
        public void ClearCostCenterForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) 
        {
            this.ClearCostCenterForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// Removes all instances of CostCenter associated to DeskPhone via CostCenterForDeskPhone.
        /// </summary>
        /// <remarks>
        /// As an example - if DeskPhone *** was to be associated with multiple CostCenter --- via CostCenterForDeskPhone then there would be a method called:
        /// <code>
        /// ClearCostCenterForDeskPhoneById(Guid DeskPhoneID);
        /// </code>
        /// </remarks>
        public void ClearCostCenterForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // Every currently linked cost center is read so that all of them can be broken in a
            // single call.
            CostCenter[] oldChildren = this.GetCostCenterForDeskPhoneById(deskPhoneId, nsName, token);
			
            // An empty or null list skips the store call, so clearing a phone that has no cost
            // centers does nothing.
            if (!(oldChildren == null || oldChildren.Length <= 0))
            {
                // All old links go in one BreakAssociation call, using the ids collected from the
                // resources read above.
                resourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForDeskPhone"), deskPhoneId, ServiceHelper.BuildGuidsFromResources(oldChildren));
            }
        }

		#endregion ClearCostCenterForDeskPhoneById

		#region RemoveCostCenterForDeskPhone

		/// <summary>
        /// Removes 1 or more instances of CostCenter associated to DeskPhone via CostCenterForDeskPhone.
        /// </summary>
        public void RemoveCostCenterForDeskPhone(CostCenter[] costCenter, DeskPhone deskPhone, string nsName, ProxySecurityToken token) 
        {
            // The array is turned into ids before the call, so each element must be a non-null
            // resource. The phone itself must also be non-null.
            this.RemoveCostCenterForDeskPhoneById(ServiceHelper.BuildGuidsFromResources(costCenter), deskPhone.Id, nsName, token);
        }
        #endregion RemoveCostCenterForDeskPhone

        #region RemoveCostCenterForDeskPhoneById

        /// <summary>
        /// Removes 1 or more instances of CostCenter associated to DeskPhone via CostCenterForDeskPhone.
        /// </summary>
        /// <remarks>
        /// As an example - if DeskPhone *** was to be associated with multiple CostCenter --- via CostCenterForDeskPhone then there would be a method called:
        /// <code>
        /// RemoveCostCenterForDeskPhoneById(Guid[] costCenterIds, Guid DeskPhoneID);
        /// </code>
        /// </remarks>
        public void RemoveCostCenterForDeskPhoneById(Guid[] costCenterIds, Guid deskPhoneId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            
			// When the list is null or empty, no call is made. Links not named in the list stay in
			// place, unlike Clear, which removes all of them.
			if (!(costCenterIds == null || costCenterIds.Length <= 0))
            {
                
				resourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForDeskPhone"), deskPhoneId, costCenterIds);
                
            }
        }
        #endregion RemoveCostCenterForDeskPhoneById

        #endregion ClearCostCenterForDeskPhone

        #region SetCostCenterForDeskPhone

        #region SetCostCenterForDeskPhoneById

        /// <summary>
        /// This will set the instance of CostCenter to be associated via the CostCenterForDeskPhone relationship 
        /// to  DeskPhone.
        ///  
        /// WARNING:  If DeskPhone is currently associated with CostCenter via CostCenterForDeskPhone,   those association will be broken.  (Meaning that DeskPhone will only 
        /// be associated with a single instance of a CostCenter.)  
        /// </summary>
        public void SetCostCenterForDeskPhone(DeskPhone deskPhone, CostCenter costCenter, string nsName, ProxySecurityToken token) 
        {
            this.SetCostCenterForDeskPhoneById(deskPhone.Id, costCenter.Id, nsName, token);
        }

        /// <summary>
        /// This will set the instance of CostCenter to be associated via the CostCenterForDeskPhone relationship 
        /// to  DeskPhone.
        /// 
        /// WARNING:  If DeskPhone is currently associated with CostCenter via CostCenterForDeskPhone,   those association will be broken.  (Meaning that DeskPhone will only 
        /// be associated with a single instance of a CostCenter.)  
        /// </summary>
        public void SetCostCenterForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // Every existing cost center link is broken before the new one is formed, so a
            // multi-valued association ends up holding exactly one cost center. Use Remove instead
            // to drop only some links.
            ClearCostCenterForDeskPhoneById(parentId, nsName, token);
            // If this call fails, the earlier clear has already removed all the previous cost
            // centers.
            resourceModel.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForDeskPhone"), parentId, new Guid[] { childId });
        }

        #endregion SetCostCenterForDeskPhoneById

        #endregion SetCostCenterForDeskPhone

        #endregion CostCenterForDeskPhone

        #region AssociatedCatalogItemForDeskPhone

        #region GetAssociatedCatalogItemForDeskPhone
        
        /// <summary>
        /// The association AssociatedCatalogItemForDeskPhone connects 1 or more instances of DeskPhone to  instance of FixedAssetCatalogItem.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token)  
        {
            return this.GetAssociatedCatalogItemForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// The association AssociatedCatalogItemForDeskPhone connects 1 or more instances of DeskPhone to  instance of FixedAssetCatalogItem.
        /// </summary>
        /// <remarks>
        /// As an example - if DeskPhone *** was to be associated with a FixedAssetCatalogItem --- via AssociatedCatalogItemForDeskPhone, then there would be a method called:
        /// <code>
        /// FixedAssetCatalogItem*** GetAssociatedCatalogItemForDeskPhoneById(Guid DeskPhoneID);       
        /// </code>
        /// </remarks>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token) 
        {

            // A null return means no catalog item is linked. When several are linked, the first
            // one is used.
            FixedAssetCatalogItem[] retValue = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "AssociatedCatalogItemForDeskPhone", typeof(DeskPhone), typeof(FixedAssetCatalogItem), nsName, token);

            if (retValue.Length > 0)
            {
                return retValue[0];
            }
            else
            {
                return null;
            }
        }
        
        #endregion GetAssociatedCatalogItemForDeskPhone

        #region ClearAssociatedCatalogItemForDeskPhone

        #region ClearAssociatedCatalogItemForDeskPhoneById

        /// <summary>
        /// Removes the single instance of FixedAssetCatalogItem associated to DeskPhone via AssociatedCatalogItemForDeskPhone.
        /// </summary>
        public void ClearAssociatedCatalogItemForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) 
        {
            this.ClearAssociatedCatalogItemForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// Removes the single instance of FixedAssetCatalogItem associated to DeskPhone via AssociatedCatalogItemForDeskPhone.
        /// </summary>
        public void ClearAssociatedCatalogItemForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // The linked item is looked up to get the id to break; nothing happens if there is
            // none.
            FixedAssetCatalogItem oldChild = this.GetAssociatedCatalogItemForDeskPhoneById(deskPhoneId, nsName, token);
			
            if (oldChild != null)
				resourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForDeskPhone"), deskPhoneId, new Guid[] { oldChild.Id });
        }

        #endregion ClearAssociatedCatalogItemForDeskPhoneById

        #endregion ClearAssociatedCatalogItemForDeskPhone

        #region SetAssociatedCatalogItemForDeskPhone

        #region SetAssociatedCatalogItemForDeskPhoneById

        /// <summary>
        /// This will set the instance of FixedAssetCatalogItem to be associated via the AssociatedCatalogItemForDeskPhone relationship 
        /// to  DeskPhone.  If DeskPhone was## previously associated with any instances of  (FixedAssetCatalogItem) via AssociatedCatalogItemForDeskPhone, those association will be broken.
        /// </summary>
        public void SetAssociatedCatalogItemForDeskPhone(DeskPhone deskPhone, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token) 
        {
            this.SetAssociatedCatalogItemForDeskPhoneById(deskPhone.Id, associatedCatalogItem.Id, nsName, token);
        }

        /// <summary>
        /// This will set the instance of FixedAssetCatalogItem to be associated via the AssociatedCatalogItemForDeskPhone relationship 
        /// to  DeskPhone.  If DeskPhone was## previously associated with any instances of  (FixedAssetCatalogItem) via AssociatedCatalogItemForDeskPhone, those association will be broken.
        /// </summary>
        public void SetAssociatedCatalogItemForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // Clearing first keeps a single catalog item linked; a failure in FormAssociation
            // leaves the phone with no item.
            ClearAssociatedCatalogItemForDeskPhoneById(parentId, nsName, token);
            
			resourceModel.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForDeskPhone"), parentId, new Guid[] { childId });
        }

        #endregion SetAssociatedCatalogItemForDeskPhoneById

        #endregion SetAssociatedCatalogItemForDeskPhone

        #endregion AssociatedCatalogItemForDeskPhone

        #region StatusForDeskPhone

        #region GetStatusForDeskPhone
        
        /// <summary>
        /// The association StatusForDeskPhone connects 1 or more instances of DeskPhone to  instance of FixedAssetStatusResourceType.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token)  
        {
            return this.GetStatusForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// The association StatusForDeskPhone connects 1 or more instances of DeskPhone to  instance of FixedAssetStatusResourceType.
        /// </summary>
        /// <remarks>
        /// As an example - if DeskPhone *** was to be associated with a FixedAssetStatusResourceType --- via StatusForDeskPhone, then there would be a method called:
        /// <code>
        /// FixedAssetStatusResourceType*** GetStatusForDeskPhoneById(Guid DeskPhoneID);       
        /// </code>
        /// </remarks>
        public FixedAssetStatusResourceType GetStatusForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token) 
        {

            // An empty result gives null; only the first status is returned.
            FixedAssetStatusResourceType[] retValue = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "StatusForDeskPhone", typeof(DeskPhone), typeof(FixedAssetStatusResourceType), nsName, token);

            if (retValue.Length > 0)
            {
                return retValue[0];
            }
            else
            {
                return null;
            }
        }
        
        #endregion GetStatusForDeskPhone

        #region ClearStatusForDeskPhone

        #region ClearStatusForDeskPhoneById

        /// <summary>
        /// Removes the single instance of FixedAssetStatusResourceType associated to DeskPhone via StatusForDeskPhone.
        /// </summary>
        public void ClearStatusForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) 
        {
            this.ClearStatusForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// Removes the single instance of FixedAssetStatusResourceType associated to DeskPhone via StatusForDeskPhone.
        /// </summary>
        public void ClearStatusForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // The status id to break comes from this lookup. A phone without a status is left
            // unchanged.
            FixedAssetStatusResourceType oldChild = this.GetStatusForDeskPhoneById(deskPhoneId, nsName, token);
			
            if (oldChild != null)
				resourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForDeskPhone"), deskPhoneId, new Guid[] { oldChild.Id });
        }

        #endregion ClearStatusForDeskPhoneById

        #endregion ClearStatusForDeskPhone

        #region SetStatusForDeskPhone

        #region SetStatusForDeskPhoneById

        /// <summary>
        /// This will set the instance of FixedAssetStatusResourceType to be associated via the StatusForDeskPhone relationship 
        /// to  DeskPhone.  If DeskPhone was## previously associated with any instances of  (FixedAssetStatusResourceType) via StatusForDeskPhone, those association will be broken.
        /// </summary>
        public void SetStatusForDeskPhone(DeskPhone deskPhone, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token) 
        {
            this.SetStatusForDeskPhoneById(deskPhone.Id, status.Id, nsName, token);
        }

        /// <summary>
        /// This will set the instance of FixedAssetStatusResourceType to be associated via the StatusForDeskPhone relationship 
        /// to  DeskPhone.  If DeskPhone was## previously associated with any instances of  (FixedAssetStatusResourceType) via StatusForDeskPhone, those association will be broken.
        /// </summary>
        public void SetStatusForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // The old status is broken before the new one is formed, so the phone never holds two
            // statuses after a successful call.
            ClearStatusForDeskPhoneById(parentId, nsName, token);
            
			resourceModel.FormAssociation(EnumHelper.GetGuidForEnum("StatusForDeskPhone"), parentId, new Guid[] { childId });
        }

        #endregion SetStatusForDeskPhoneById

        #endregion SetStatusForDeskPhone

        #endregion StatusForDeskPhone

        #region IsInstalledForDeskPhone

        #region GetIsInstalledForDeskPhone
        
        /// <summary>
        /// The association IsInstalledForDeskPhone connects 1 or more instances of DeskPhone to  instance of InventoryRule.
        /// </summary>
        public InventoryRule GetIsInstalledForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token)  
        {
            return this.GetIsInstalledForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// The association IsInstalledForDeskPhone connects 1 or more instances of DeskPhone to  instance of InventoryRule.
        /// </summary>
        /// <remarks>
        /// As an example - if DeskPhone *** was to be associated with a InventoryRule --- via IsInstalledForDeskPhone, then there would be a method called:
        /// <code>
        /// InventoryRule*** GetIsInstalledForDeskPhoneById(Guid DeskPhoneID);       
        /// </code>
        /// </remarks>
        public InventoryRule GetIsInstalledForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token) 
        {

            // This reads InventoryRule through the IsInstalled association. The IsApplicable and
            // DefaultPackageRule associations use the same child type but separate names.
            InventoryRule[] retValue = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "IsInstalledForDeskPhone", typeof(DeskPhone), typeof(InventoryRule), nsName, token);

            if (retValue.Length > 0)
            {
                return retValue[0];
            }
            else
            {
                return null;
            }
        }
        
        #endregion GetIsInstalledForDeskPhone

        #region ClearIsInstalledForDeskPhone

        #region ClearIsInstalledForDeskPhoneById

        /// <summary>
        /// Removes the single instance of InventoryRule associated to DeskPhone via IsInstalledForDeskPhone.
        /// </summary>
        public void ClearIsInstalledForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) 
        {
            this.ClearIsInstalledForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// Removes the single instance of InventoryRule associated to DeskPhone via IsInstalledForDeskPhone.
        /// </summary>
        public void ClearIsInstalledForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // Only the rule linked under IsInstalled is broken; rules under the other two
            // associations stay.
            InventoryRule oldChild = this.GetIsInstalledForDeskPhoneById(deskPhoneId, nsName, token);
			
            if (oldChild != null)
				resourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDeskPhone"), deskPhoneId, new Guid[] { oldChild.Id });
        }

        #endregion ClearIsInstalledForDeskPhoneById

        #endregion ClearIsInstalledForDeskPhone

        #region SetIsInstalledForDeskPhone

        #region SetIsInstalledForDeskPhoneById

        /// <summary>
        /// This will set the instance of InventoryRule to be associated via the IsInstalledForDeskPhone relationship 
        /// to  DeskPhone.  If DeskPhone was## previously associated with any instances of  (InventoryRule) via IsInstalledForDeskPhone, those association will be broken.
        /// </summary>
        public void SetIsInstalledForDeskPhone(DeskPhone deskPhone, InventoryRule isInstalled, string nsName, ProxySecurityToken token) 
        {
            this.SetIsInstalledForDeskPhoneById(deskPhone.Id, isInstalled.Id, nsName, token);
        }

        /// <summary>
        /// This will set the instance of InventoryRule to be associated via the IsInstalledForDeskPhone relationship 
        /// to  DeskPhone.  If DeskPhone was## previously associated with any instances of  (InventoryRule) via IsInstalledForDeskPhone, those association will be broken.
        /// </summary>
        public void SetIsInstalledForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // The old rule is cleared before the new one is linked; if forming fails, no
            // IsInstalled rule remains.
            ClearIsInstalledForDeskPhoneById(parentId, nsName, token);
            
			resourceModel.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDeskPhone"), parentId, new Guid[] { childId });
        }

        #endregion SetIsInstalledForDeskPhoneById

        #endregion SetIsInstalledForDeskPhone

        #endregion IsInstalledForDeskPhone

        #region IsApplicableForDeskPhone

        #region GetIsApplicableForDeskPhone
        
        /// <summary>
        /// The association IsApplicableForDeskPhone connects 1 or more instances of DeskPhone to  instance of InventoryRule.
        /// </summary>
        public InventoryRule GetIsApplicableForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token)  
        {
            return this.GetIsApplicableForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// The association IsApplicableForDeskPhone connects 1 or more instances of DeskPhone to  instance of InventoryRule.
        /// </summary>
        /// <remarks>
        /// As an example - if DeskPhone *** was to be associated with a InventoryRule --- via IsApplicableForDeskPhone, then there would be a method called:
        /// <code>
        /// InventoryRule*** GetIsApplicableForDeskPhoneById(Guid DeskPhoneID);       
        /// </code>
        /// </remarks>
        public InventoryRule GetIsApplicableForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token) 
        {

            // An empty result gives null; when more than one rule is linked, the first one is
            // returned.
            InventoryRule[] retValue = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "IsApplicableForDeskPhone", typeof(DeskPhone), typeof(InventoryRule), nsName, token);

            if (retValue.Length > 0)
            {
                return retValue[0];
            }
            else
            {
                return null;
            }
        }
        
        #endregion GetIsApplicableForDeskPhone

        #region ClearIsApplicableForDeskPhone

        #region ClearIsApplicableForDeskPhoneById

        /// <summary>
        /// Removes the single instance of InventoryRule associated to DeskPhone via IsApplicableForDeskPhone.
        /// </summary>
        public void ClearIsApplicableForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) 
        {
            this.ClearIsApplicableForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// Removes the single instance of InventoryRule associated to DeskPhone via IsApplicableForDeskPhone.
        /// </summary>
        public void ClearIsApplicableForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // The id to break comes from this lookup, and nothing is sent to the store when no
            // rule is linked.
            InventoryRule oldChild = this.GetIsApplicableForDeskPhoneById(deskPhoneId, nsName, token);
			
            if (oldChild != null)
				resourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDeskPhone"), deskPhoneId, new Guid[] { oldChild.Id });
        }

        #endregion ClearIsApplicableForDeskPhoneById

        #endregion ClearIsApplicableForDeskPhone

        #region SetIsApplicableForDeskPhone

        #region SetIsApplicableForDeskPhoneById

        /// <summary>
        /// This will set the instance of InventoryRule to be associated via the IsApplicableForDeskPhone relationship 
        /// to  DeskPhone.  If DeskPhone was## previously associated with any instances of  (InventoryRule) via IsApplicableForDeskPhone, those association will be broken.
        /// </summary>
        public void SetIsApplicableForDeskPhone(DeskPhone deskPhone, InventoryRule isApplicable, string nsName, ProxySecurityToken token) 
        {
            this.SetIsApplicableForDeskPhoneById(deskPhone.Id, isApplicable.Id, nsName, token);
        }

        /// <summary>
        /// This will set the instance of InventoryRule to be associated via the IsApplicableForDeskPhone relationship 
        /// to  DeskPhone.  If DeskPhone was## previously associated with any instances of  (InventoryRule) via IsApplicableForDeskPhone, those association will be broken.
        /// </summary>
        public void SetIsApplicableForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // The old rule is cleared before forming, so only the new IsApplicable rule is linked
            // afterwards.
            ClearIsApplicableForDeskPhoneById(parentId, nsName, token);
            
			resourceModel.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDeskPhone"), parentId, new Guid[] { childId });
        }

        #endregion SetIsApplicableForDeskPhoneById

        #endregion SetIsApplicableForDeskPhone

        #endregion IsApplicableForDeskPhone

        #region DefaultPackageRuleForDeskPhone

        #region GetDefaultPackageRuleForDeskPhone
        /// <summary>
        /// The association DefaultPackageRuleForDeskPhone connects 1 or more instances of DeskPhone to 1 or more instances of InventoryRule.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token)  
        {
            return this.GetDefaultPackageRuleForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// The association DefaultPackageRuleForDeskPhone connects 1 or more instances of DeskPhone to 1 or more instances of InventoryRule.
        /// </summary>
        /// <remarks>
        /// As an example - if DeskPhone *** was to be associated with InventoryRule --- via DefaultPackageRuleForDeskPhone then there would be a method called:
        /// <code>
        /// InventoryRule[] GetDefaultPackageRuleForDeskPhoneById(Guid DeskPhoneID);
        /// </code>
        /// </remarks>
        public InventoryRule[] GetDefaultPackageRuleForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token) 
        {
            // The full array is returned, not just one rule, because this association can hold
            // several.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "DefaultPackageRuleForDeskPhone", typeof(DeskPhone), typeof(InventoryRule), nsName, token);
        }
        #endregion GetDefaultPackageRuleForDeskPhone

        #region ClearDefaultPackageRuleForDeskPhone

        #region ClearDefaultPackageRuleForDeskPhoneById
        
		/// <summary>
        /// Removes all instances of InventoryRule associated to DeskPhone via DefaultPackageRuleForDeskPhone.
        /// </summary>
        public void ClearDefaultPackageRuleForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token) 
        {
            this.ClearDefaultPackageRuleForDeskPhoneById(deskPhone.Id, nsName, token);
        }

        /// <summary>
        /// Removes all instances of InventoryRule associated to DeskPhone via DefaultPackageRuleForDeskPhone.
        /// </summary>
        /// <remarks>
        /// As an example - if DeskPhone *** was to be associated with multiple InventoryRule --- via DefaultPackageRuleForDeskPhone then there would be a method called:
        /// <code>
        /// ClearDefaultPackageRuleForDeskPhoneById(Guid DeskPhoneID);
        /// </code>
        /// </remarks>
        public void ClearDefaultPackageRuleForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            InventoryRule[] oldChildren = this.GetDefaultPackageRuleForDeskPhoneById(deskPhoneId, nsName, token);
			
            // A null or empty list skips the store call, so a phone with no default package rules
            // is left unchanged.
            if (!(oldChildren == null || oldChildren.Length <= 0))
            {
                resourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForDeskPhone"), deskPhoneId, ServiceHelper.BuildGuidsFromResources(oldChildren));
            }
        }

		#endregion ClearDefaultPackageRuleForDeskPhoneById

		#region RemoveDefaultPackageRuleForDeskPhone

		/// <summary>
        /// Removes 1 or more instances of InventoryRule associated to DeskPhone via DefaultPackageRuleForDeskPhone.
        /// </summary>
        public void RemoveDefaultPackageRuleForDeskPhone(InventoryRule[] defaultPackageRule, DeskPhone deskPhone, string nsName, ProxySecurityToken token) 
        {
            this.RemoveDefaultPackageRuleForDeskPhoneById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), deskPhone.Id, nsName, token);
        }
        #endregion RemoveDefaultPackageRuleForDeskPhone

        #region RemoveDefaultPackageRuleForDeskPhoneById

        /// <summary>
        /// Removes 1 or more instances of InventoryRule associated to DeskPhone via DefaultPackageRuleForDeskPhone.
        /// </summary>
        /// <remarks>
        /// As an example - if DeskPhone *** was to be associated with multiple InventoryRule --- via DefaultPackageRuleForDeskPhone then there would be a method called:
        /// <code>
        /// RemoveDefaultPackageRuleForDeskPhoneById(Guid[] defaultPackageRuleIds, Guid DeskPhoneID);
        /// </code>
        /// </remarks>
        public void RemoveDefaultPackageRuleForDeskPhoneById(Guid[] defaultPackageRuleIds, Guid deskPhoneId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            
			// Only the given rule ids are unlinked, and a null or empty list makes no call.
			if (!(defaultPackageRuleIds == null || defaultPackageRuleIds.Length <= 0))
            {
                
				resourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForDeskPhone"), deskPhoneId, defaultPackageRuleIds);
                
            }
        }
        #endregion RemoveDefaultPackageRuleForDeskPhoneById

        #endregion ClearDefaultPackageRuleForDeskPhone

        #region SetDefaultPackageRuleForDeskPhone

        #region SetDefaultPackageRuleForDeskPhoneById

        /// <summary>
        /// This will set the instance of InventoryRule to be associated via the DefaultPackageRuleForDeskPhone relationship 
        /// to  DeskPhone.
        ///  
        /// WARNING:  If DeskPhone is currently associated with InventoryRule via DefaultPackageRuleForDeskPhone,   those association will be broken.  (Meaning that DeskPhone will only 
        /// be associated with a single instance of a InventoryRule.)  
        /// </summary>
        public void SetDefaultPackageRuleForDeskPhone(DeskPhone deskPhone, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token) 
        {
            this.SetDefaultPackageRuleForDeskPhoneById(deskPhone.Id, defaultPackageRule.Id, nsName, token);
        }

        /// <summary>
        /// This will set the instance of InventoryRule to be associated via the DefaultPackageRuleForDeskPhone relationship 
        /// to  DeskPhone.
        /// 
        /// WARNING:  If DeskPhone is currently associated with InventoryRule via DefaultPackageRuleForDeskPhone,   those association will be broken.  (Meaning that DeskPhone will only 
        /// be associated with a single instance of a InventoryRule.)  
        /// </summary>
        public void SetDefaultPackageRuleForDeskPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService resourceModel = ServiceHelper.GetService(nsName, token);
            // Every default package rule link is dropped before the new one is added, leaving
            // exactly one. If FormAssociation fails, none remain.
            ClearDefaultPackageRuleForDeskPhoneById(parentId, nsName, token);
            resourceModel.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForDeskPhone"), parentId, new Guid[] { childId });
        }

        #endregion SetDefaultPackageRuleForDeskPhoneById

        #endregion SetDefaultPackageRuleForDeskPhone

        #endregion DefaultPackageRuleForDeskPhone

        #endregion DeskPhone

		#region FixedAssetCatalogItem
		#region FixedAssetCatalogItem
        
        #region GetFixedAssetCatalogItemById
        /// <summary>
        /// Retrieves FixedAssetCatalogItems by the instance's primary key Ids.
        /// </summary>
		/// <param name="fetchDataWith">Tells the request what shared properties to fetch data with.</param>
        public FixedAssetCatalogItem[] GetFixedAssetCatalogItemByIds(Guid[] ids, FixedAssetCatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            // The fetchDataWith setting controls which shared data classes are filled in on the
            // returned items.
            return (FixedAssetCatalogItem[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(FixedAssetCatalogItem), nsName, token);
        }
        #endregion GetFixedAssetCatalogItemById

        #region GetAllFixedAssetCatalogItems
        /// <summary>
        /// Retrieves all of the instances of FixedAssetCatalogItem.
        /// </summary>
		/// <param name="fetchDataWith">Tells the request what shared properties to fetch data with.</param>
        public FixedAssetCatalogItem[] GetAllFixedAssetCatalogItems(FixedAssetCatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            // This loads every catalog item in the store in one request; the fetchDataWith setting
            // limits which data classes come back with each item.
            return (FixedAssetCatalogItem[])ServiceHelper.GetAllResourcesOfType(typeof(FixedAssetCatalogItem), fetchDataWith, nsName, token);
        }
        #endregion GetAllFixedAssetCatalogItems
        #endregion FixedAssetCatalogItem

		#endregion FixedAssetCatalogItem
        #endregion Methods
    }
    #endregion ResourceService
}
