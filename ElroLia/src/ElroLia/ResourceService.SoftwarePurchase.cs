using System;
using LogicBase.Components.Default.Security;
using System.Web.Services;
using System.Web.Services.Protocols; 
using Alvovio.Workflow.Core.ResourceModelService;
      
namespace ElroLia
{
    /// <summary>
    /// The base class for the ResourceService Web Services
    /// </summary>
    public partial class ResourceService
    {

        /// <summary>
        /// Remove the existing "Installed Location For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearInstalledLocationForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

            // check for null
            Location tmp = GetInstalledLocationForSoftwarePurchaseById(softwarePurchaseId, nsName, token);  
            // because it's a "0-1 or 1 relationship.  Only checking agains the first item in the list.
            if ( tmp != null )
            {
               // remove items from assoc
               rmService.BreakAssociation(EnumHelper.GetGuidForEnum("InstalledLocationForSoftwarePurchase"), softwarePurchaseId, new Guid[]{tmp.Id});
            }
        }



        /// <summary>
        /// Removes the existing "Installed Location For Software Purchase" association.
        /// and Creates the "Installed Location For Software Purchase" assocation based on the resource object.
        /// </summary>
        public void SetInstalledLocationForSoftwarePurchase(SoftwarePurchase softwarePurchase, Location installedLocation, string nsName, ProxySecurityToken token)
        {
            // Both objects must be non-null, since only their Ids are passed on. Any existing
            // location link is replaced, not added to.
            this.SetInstalledLocationForSoftwarePurchaseById(softwarePurchase.Id, installedLocation.Id, nsName, token);
        }


        /// <summary>
        /// Removes the existing "Installed Location For Software Purchase" association.
        /// and Creates the "Installed Location For Software Purchase" assocation based on the parent/child Guid id's
        /// </summary>
        public void SetInstalledLocationForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
            // remove previous relationship
            this.ClearInstalledLocationForSoftwarePurchaseById(parentId, nsName, token);
            // create relationship
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("InstalledLocationForSoftwarePurchase"), parentId, new Guid[]{childId});
        }


        /// <summary>
        /// Retrieves an array of User objects related based on the child object
        /// </summary>
        public User[] GetUserForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
            // softwarePurchase must not be null, since its Id is read here.
            return this.GetUserForSoftwarePurchaseById( softwarePurchase.Id, nsName, token );
        }



        /// <summary>
        /// Retrieves an array of User objects associated based on their parent SoftwarePurchase id
        /// </summary>
        public User[] GetUserForSoftwarePurchaseById( Guid softwarePurchaseId, string nsName, ProxySecurityToken token )
        {
            // Type.GetType with a name that is not assembly-qualified only searches the calling
            // assembly and mscorlib. These types must stay in this assembly, or the lookup yields
            // null. The cast to User[] requires the helper to build an array of exactly that
            // element type.
            return (User[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "UserForSoftwarePurchase", Type.GetType( "ElroLia.SoftwarePurchase" ), Type.GetType( "ElroLia.User" ), nsName, token );
        }


        /// <summary>
        /// Remove the existing "User For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearUserForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
           // softwarePurchase must not be null. All user links are broken, not a chosen subset.
           this.ClearUserForSoftwarePurchaseById(softwarePurchase.Id, nsName, token);
        }



        /// <summary>
        /// Remove the existing "User For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearUserForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

            // get a list of what guids to remove
            User[] tmp = GetUserForSoftwarePurchaseById(softwarePurchaseId, nsName, token);
            // Breaking is skipped when nothing is linked, so clearing an unlinked purchase costs
            // one read and no write.
            if ( !(tmp == null || tmp.Length == 0) )
            {
               // remove items from assoc
               rmService.BreakAssociation(EnumHelper.GetGuidForEnum("UserForSoftwarePurchase"), softwarePurchaseId, ServiceHelper.BuildGuidsFromResources(tmp) );
            }
        }


        /// <summary>
        /// Remove the the passed in user items from the "User For Software Purchase" assocation based on the parent id
        /// </summary>        
        public void RemoveUserForSoftwarePurchase(User[] user, SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
            // BuildGuidsFromResources receives the caller's array as is. The softwarePurchase
            // argument must not be null, since its Id is read here.
            this.RemoveUserForSoftwarePurchaseById( ServiceHelper.BuildGuidsFromResources(user), softwarePurchase.Id, nsName, token );
        }


        /// <summary>
        /// Remove the the passed in user items from the "User For Software Purchase" assocation based on the parent id
        /// </summary>        
        public void RemoveUserForSoftwarePurchaseById(Guid[] userIds, Guid softwarePurchaseId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

            // A null or empty id list is a no-op. The service handle is still obtained first, so a
            // bad nsName or token fails even when there is nothing to remove.
            if ( !(userIds == null || userIds.Length == 0) )
            {
               // remove items from assoc
               rmService.BreakAssociation(EnumHelper.GetGuidForEnum("UserForSoftwarePurchase"), softwarePurchaseId, userIds);
            }
        }




        /// <summary>
        /// Removes the existing "User For Software Purchase" association.
        /// and Creates the "User For Software Purchase" assocation based on the resource object.
        /// </summary>
        public void SetUserForSoftwarePurchase(SoftwarePurchase softwarePurchase, User user, string nsName, ProxySecurityToken token)
        {
            // Both objects must be non-null. This replaces all current users with this one.
            this.SetUserForSoftwarePurchaseById(softwarePurchase.Id, user.Id, nsName, token);
        }


        /// <summary>
        /// Removes the existing "User For Software Purchase" association.
        /// and Creates the "User For Software Purchase" assocation based on the parent/child Guid id's
        /// </summary>
        public void SetUserForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            // The service handle is fetched before the clear, but the clear opens its own handle,
            // so this call reaches the service at least three times: the clear's read, its break,
            // and the form below.
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
            // Every existing user link is broken here, not just one. Setting a user therefore
            // shrinks a many-user list to exactly the single childId passed in. Use the Remove
            // methods to drop chosen users instead.
            this.ClearUserForSoftwarePurchaseById(parentId, nsName, token);
            // The old links are already gone when this runs. If forming fails, the purchase is
            // left with no user at all, because the two steps are separate service calls with no
            // shared transaction.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("UserForSoftwarePurchase"), parentId, new Guid[]{childId});
        }


        /// <summary>
        /// Retrieves an object of DepreciationSchedule objects related based on the child object
        /// </summary>
        public  DepreciationSchedule GetBookDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
            // softwarePurchase must not be null. The result is null when no book schedule is
            // linked.
            return this.GetBookDepreciationForSoftwarePurchaseById( softwarePurchase.Id, nsName, token );
        }



        /// <summary>
        /// Retrieves an object of DepreciationSchedule objects associated based on their parent SoftwarePurchase id
        /// </summary>
        public  DepreciationSchedule GetBookDepreciationForSoftwarePurchaseById( Guid softwarePurchaseId, string nsName, ProxySecurityToken token )
        {
            // The cast requires the helper to return a DepreciationSchedule[]. Book and tax
            // schedules share this type and differ only in the association name passed.
            DepreciationSchedule[] result = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "BookDepreciationForSoftwarePurchase", Type.GetType( "ElroLia.SoftwarePurchase" ), Type.GetType( "ElroLia.DepreciationSchedule" ), nsName, token );
            // This assumes the service returns an array, never null. An empty array means no book
            // schedule is linked, and the method returns null.
            if (result.Length > 0)
            {
                // Only the first element is returned, even if several schedules are linked.
                // Clearing through this getter therefore breaks at most that one link.
                return result[0];
            }
            else
            {
                // Null is the "not linked" signal. The matching Clear method relies on it to skip
                // the break call.
                return null;
            }
        }


        /// <summary>
        /// Remove the existing "Book Depreciation For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearBookDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
           // softwarePurchase must not be null. Only the first linked book schedule is broken.
           this.ClearBookDepreciationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token);
        }



        /// <summary>
        /// Remove the existing "Book Depreciation For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearBookDepreciationForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

            // check for null
            DepreciationSchedule tmp = GetBookDepreciationForSoftwarePurchaseById(softwarePurchaseId, nsName, token);  
            // because it's a "0-1 or 1 relationship.  Only checking agains the first item in the list.
            if ( tmp != null )
            {
               // remove items from assoc
               rmService.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForSoftwarePurchase"), softwarePurchaseId, new Guid[]{tmp.Id});
            }
        }



        /// <summary>
        /// Removes the existing "Book Depreciation For Software Purchase" association.
        /// and Creates the "Book Depreciation For Software Purchase" assocation based on the resource object.
        /// </summary>
        public void SetBookDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token)
        {
            // Both objects must be non-null. The previous book schedule link is broken before the
            // new one is formed.
            this.SetBookDepreciationForSoftwarePurchaseById(softwarePurchase.Id, bookDepreciation.Id, nsName, token);
        }


        /// <summary>
        /// Removes the existing "Book Depreciation For Software Purchase" association.
        /// and Creates the "Book Depreciation For Software Purchase" assocation based on the parent/child Guid id's
        /// </summary>
        public void SetBookDepreciationForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
            // remove previous relationship
            this.ClearBookDepreciationForSoftwarePurchaseById(parentId, nsName, token);
            // create relationship
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForSoftwarePurchase"), parentId, new Guid[]{childId});
        }


        /// <summary>
        /// Retrieves an object of DepreciationSchedule objects related based on the child object
        /// </summary>
        public  DepreciationSchedule GetTaxDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
            // softwarePurchase must not be null. The result is null when no tax schedule is
            // linked.
            return this.GetTaxDepreciationForSoftwarePurchaseById( softwarePurchase.Id, nsName, token );
        }



        /// <summary>
        /// Retrieves an object of DepreciationSchedule objects associated based on their parent SoftwarePurchase id
        /// </summary>
        public  DepreciationSchedule GetTaxDepreciationForSoftwarePurchaseById( Guid softwarePurchaseId, string nsName, ProxySecurityToken token )
        {
            // Same element type as the book schedule. Only the association name separates the two,
            // so swapping the names would silently cross-link them.
            DepreciationSchedule[] result = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "TaxDepreciationForSoftwarePurchase", Type.GetType( "ElroLia.SoftwarePurchase" ), Type.GetType( "ElroLia.DepreciationSchedule" ), nsName, token );
            // An empty result means no tax schedule is linked. A null array from the service is
            // not guarded against here.
            if (result.Length > 0)
            {
                // Only the first linked tax schedule is seen. With two linked, Clear removes one
                // and this getter then reports the other.
                return result[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Remove the existing "Tax Depreciation For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearTaxDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
           // softwarePurchase must not be null. Only the first linked tax schedule is broken.
           this.ClearTaxDepreciationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token);
        }



        /// <summary>
        /// Remove the existing "Tax Depreciation For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearTaxDepreciationForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

            // check for null
            DepreciationSchedule tmp = GetTaxDepreciationForSoftwarePurchaseById(softwarePurchaseId, nsName, token);  
            // because it's a "0-1 or 1 relationship.  Only checking agains the first item in the list.
            if ( tmp != null )
            {
               // remove items from assoc
               rmService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForSoftwarePurchase"), softwarePurchaseId, new Guid[]{tmp.Id});
            }
        }



        /// <summary>
        /// Removes the existing "Tax Depreciation For Software Purchase" association.
        /// and Creates the "Tax Depreciation For Software Purchase" assocation based on the resource object.
        /// </summary>
        public void SetTaxDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token)
        {
            // Both objects must be non-null. The previous tax schedule link is broken before the
            // new one is formed.
            this.SetTaxDepreciationForSoftwarePurchaseById(softwarePurchase.Id, taxDepreciation.Id, nsName, token);
        }


        /// <summary>
        /// Removes the existing "Tax Depreciation For Software Purchase" association.
        /// and Creates the "Tax Depreciation For Software Purchase" assocation based on the parent/child Guid id's
        /// </summary>
        public void SetTaxDepreciationForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
            // remove previous relationship
            this.ClearTaxDepreciationForSoftwarePurchaseById(parentId, nsName, token);
            // create relationship
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForSoftwarePurchase"), parentId, new Guid[]{childId});
        }


        /// <summary>
        /// Retrieves an object of SoftwareLicense objects related based on the child object
        /// </summary>
        public  SoftwareLicense GetUpgradedLicenseContractForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
            // softwarePurchase must not be null. The result is null when no upgraded license is
            // linked.
            return this.GetUpgradedLicenseContractForSoftwarePurchaseById( softwarePurchase.Id, nsName, token );
        }



        /// <summary>
        /// Retrieves an object of SoftwareLicense objects associated based on their parent SoftwarePurchase id
        /// </summary>
        public  SoftwareLicense GetUpgradedLicenseContractForSoftwarePurchaseById( Guid softwarePurchaseId, string nsName, ProxySecurityToken token )
        {
            SoftwareLicense[] result = (SoftwareLicense[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "UpgradedLicenseContractForSoftwarePurchase", Type.GetType( "ElroLia.SoftwarePurchase" ), Type.GetType( "ElroLia.SoftwareLicense" ), nsName, token );
            // An empty array means no upgraded license is linked, and null is returned.
            if (result.Length > 0)
            {
                // Only the first linked license is returned and later cleared.
                return result[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Remove the existing "Upgraded License Contract For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearUpgradedLicenseContractForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
           // softwarePurchase must not be null. Only the first linked license is broken.
           this.ClearUpgradedLicenseContractForSoftwarePurchaseById(softwarePurchase.Id, nsName, token);
        }



        /// <summary>
        /// Remove the existing "Upgraded License Contract For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearUpgradedLicenseContractForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

            // check for null
            SoftwareLicense tmp = GetUpgradedLicenseContractForSoftwarePurchaseById(softwarePurchaseId, nsName, token);  
            // because it's a "0-1 or 1 relationship.  Only checking agains the first item in the list.
            if ( tmp != null )
            {
               // remove items from assoc
               rmService.BreakAssociation(EnumHelper.GetGuidForEnum("UpgradedLicenseContractForSoftwarePurchase"), softwarePurchaseId, new Guid[]{tmp.Id});
            }
        }



        /// <summary>
        /// Removes the existing "Upgraded License Contract For Software Purchase" association.
        /// and Creates the "Upgraded License Contract For Software Purchase" assocation based on the resource object.
        /// </summary>
        public void SetUpgradedLicenseContractForSoftwarePurchase(SoftwarePurchase softwarePurchase, SoftwareLicense upgradedLicenseContract, string nsName, ProxySecurityToken token)
        {
            // Both objects must be non-null. The previous upgraded license link is broken first.
            this.SetUpgradedLicenseContractForSoftwarePurchaseById(softwarePurchase.Id, upgradedLicenseContract.Id, nsName, token);
        }


        /// <summary>
        /// Removes the existing "Upgraded License Contract For Software Purchase" association.
        /// and Creates the "Upgraded License Contract For Software Purchase" assocation based on the parent/child Guid id's
        /// </summary>
        public void SetUpgradedLicenseContractForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
            // remove previous relationship
            this.ClearUpgradedLicenseContractForSoftwarePurchaseById(parentId, nsName, token);
            // create relationship
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("UpgradedLicenseContractForSoftwarePurchase"), parentId, new Guid[]{childId});
        }


        /// <summary>
        /// Retrieves an array of Department objects related based on the child object
        /// </summary>
        public Department[] GetDepartmentForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
            // softwarePurchase must not be null. The result is the helper's array as returned.
            return this.GetDepartmentForSoftwarePurchaseById( softwarePurchase.Id, nsName, token );
        }



        /// <summary>
        /// Retrieves an array of Department objects associated based on their parent SoftwarePurchase id
        /// </summary>
        public Department[] GetDepartmentForSoftwarePurchaseById( Guid softwarePurchaseId, string nsName, ProxySecurityToken token )
        {
            // The same type-name rule applies. The cast needs a Department[] back, and an array of
            // any other element type throws InvalidCastException.
            return (Department[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "DepartmentForSoftwarePurchase", Type.GetType( "ElroLia.SoftwarePurchase" ), Type.GetType( "ElroLia.Department" ), nsName, token );
        }


        /// <summary>
        /// Remove the existing "Department For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearDepartmentForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
           // softwarePurchase must not be null. All department links are broken.
           this.ClearDepartmentForSoftwarePurchaseById(softwarePurchase.Id, nsName, token);
        }



        /// <summary>
        /// Remove the existing "Department For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearDepartmentForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

            // get a list of what guids to remove
            Department[] tmp = GetDepartmentForSoftwarePurchaseById(softwarePurchaseId, nsName, token);
            // Breaking is skipped when no department is linked.
            if ( !(tmp == null || tmp.Length == 0) )
            {
               // remove items from assoc
               rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForSoftwarePurchase"), softwarePurchaseId, ServiceHelper.BuildGuidsFromResources(tmp) );
            }
        }


        /// <summary>
        /// Remove the the passed in department items from the "Department For Software Purchase" assocation based on the parent id
        /// </summary>        
        public void RemoveDepartmentForSoftwarePurchase(Department[] department, SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
            // The softwarePurchase argument must not be null, since its Id is read before any
            // service call.
            this.RemoveDepartmentForSoftwarePurchaseById( ServiceHelper.BuildGuidsFromResources(department), softwarePurchase.Id, nsName, token );
        }


        /// <summary>
        /// Remove the the passed in department items from the "Department For Software Purchase" assocation based on the parent id
        /// </summary>        
        public void RemoveDepartmentForSoftwarePurchaseById(Guid[] departmentIds, Guid softwarePurchaseId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

            // A null or empty id list skips the break call, but the service handle is still
            // requested above it.
            if ( !(departmentIds == null || departmentIds.Length == 0) )
            {
               // remove items from assoc
               rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForSoftwarePurchase"), softwarePurchaseId, departmentIds);
            }
        }




        /// <summary>
        /// Removes the existing "Department For Software Purchase" association.
        /// and Creates the "Department For Software Purchase" assocation based on the resource object.
        /// </summary>
        public void SetDepartmentForSoftwarePurchase(SoftwarePurchase softwarePurchase, Department department, string nsName, ProxySecurityToken token)
        {
            // Both objects must be non-null. This replaces all current departments with this one.
            this.SetDepartmentForSoftwarePurchaseById(softwarePurchase.Id, department.Id, nsName, token);
        }


        /// <summary>
        /// Removes the existing "Department For Software Purchase" association.
        /// and Creates the "Department For Software Purchase" assocation based on the parent/child Guid id's
        /// </summary>
        public void SetDepartmentForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
            // As with users, this breaks every linked department. The purchase ends up with only
            // childId, whatever it held before.
            this.ClearDepartmentForSoftwarePurchaseById(parentId, nsName, token);
            // Clearing has already happened, so a failure here leaves the purchase with no
            // department link.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForSoftwarePurchase"), parentId, new Guid[]{childId});
        }


        /// <summary>
        /// Retrieves an object of SoftwareCatalogItem objects related based on the child object
        /// </summary>
        public  SoftwareCatalogItem GetAssociatedCatalogItemForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
            // softwarePurchase must not be null. The result is null when no catalog item is
            // linked.
            return this.GetAssociatedCatalogItemForSoftwarePurchaseById( softwarePurchase.Id, nsName, token );
        }



        /// <summary>
        /// Retrieves an object of SoftwareCatalogItem objects associated based on their parent SoftwarePurchase id
        /// </summary>
        public  SoftwareCatalogItem GetAssociatedCatalogItemForSoftwarePurchaseById( Guid softwarePurchaseId, string nsName, ProxySecurityToken token )
        {
            SoftwareCatalogItem[] result = (SoftwareCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "AssociatedCatalogItemForSoftwarePurchase", Type.GetType( "ElroLia.SoftwarePurchase" ), Type.GetType( "ElroLia.SoftwareCatalogItem" ), nsName, token );
            // An empty array means no catalog item is linked, and null is returned.
            if (result.Length > 0)
            {
                // Only the first catalog item is returned. Set and Clear act on this one alone.
                return result[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Remove the existing "Associated Catalog Item For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearAssociatedCatalogItemForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
           // softwarePurchase must not be null. Only the first linked catalog item is broken.
           this.ClearAssociatedCatalogItemForSoftwarePurchaseById(softwarePurchase.Id, nsName, token);
        }



        /// <summary>
        /// Remove the existing "Associated Catalog Item For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearAssociatedCatalogItemForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

            // check for null
            SoftwareCatalogItem tmp = GetAssociatedCatalogItemForSoftwarePurchaseById(softwarePurchaseId, nsName, token);  
            // because it's a "0-1 or 1 relationship.  Only checking agains the first item in the list.
            if ( tmp != null )
            {
               // remove items from assoc
               rmService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForSoftwarePurchase"), softwarePurchaseId, new Guid[]{tmp.Id});
            }
        }



        /// <summary>
        /// Removes the existing "Associated Catalog Item For Software Purchase" association.
        /// and Creates the "Associated Catalog Item For Software Purchase" assocation based on the resource object.
        /// </summary>
        public void SetAssociatedCatalogItemForSoftwarePurchase(SoftwarePurchase softwarePurchase, SoftwareCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token)
        {
            // Both objects must be non-null. The previous catalog item link is broken first.
            this.SetAssociatedCatalogItemForSoftwarePurchaseById(softwarePurchase.Id, associatedCatalogItem.Id, nsName, token);
        }


        /// <summary>
        /// Removes the existing "Associated Catalog Item For Software Purchase" association.
        /// and Creates the "Associated Catalog Item For Software Purchase" assocation based on the parent/child Guid id's
        /// </summary>
        public void SetAssociatedCatalogItemForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
            // remove previous relationship
            this.ClearAssociatedCatalogItemForSoftwarePurchaseById(parentId, nsName, token);
            // create relationship
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForSoftwarePurchase"), parentId, new Guid[]{childId});
        }


        /// <summary>
        /// Retrieves an object of CostCenter objects related based on the child object
        /// </summary>
        public  CostCenter GetCostCenterSoftwarePurchaseForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
            // softwarePurchase must not be null. The result is null when no cost center is linked.
            return this.GetCostCenterSoftwarePurchaseForSoftwarePurchaseById( softwarePurchase.Id, nsName, token );
        }



        /// <summary>
        /// Retrieves an object of CostCenter objects associated based on their parent SoftwarePurchase id
        /// </summary>
        public  CostCenter GetCostCenterSoftwarePurchaseForSoftwarePurchaseById( Guid softwarePurchaseId, string nsName, ProxySecurityToken token )
        {
            CostCenter[] result = (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "CostCenterSoftwarePurchaseForSoftwarePurchase", Type.GetType( "ElroLia.SoftwarePurchase" ), Type.GetType( "ElroLia.CostCenter" ), nsName, token );
            // An empty array means no cost center is linked, and null is returned.
            if (result.Length > 0)
            {
                // Only the first cost center is returned and later cleared.
                return result[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Remove the existing "Cost Center Software Purchase For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearCostCenterSoftwarePurchaseForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
           // softwarePurchase must not be null. Only the first linked cost center is broken.
           this.ClearCostCenterSoftwarePurchaseForSoftwarePurchaseById(softwarePurchase.Id, nsName, token);
        }



        /// <summary>
        /// Remove the existing "Cost Center Software Purchase For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearCostCenterSoftwarePurchaseForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

            // check for null
            CostCenter tmp = GetCostCenterSoftwarePurchaseForSoftwarePurchaseById(softwarePurchaseId, nsName, token);  
            // because it's a "0-1 or 1 relationship.  Only checking agains the first item in the list.
            if ( tmp != null )
            {
               // remove items from assoc
               rmService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterSoftwarePurchaseForSoftwarePurchase"), softwarePurchaseId, new Guid[]{tmp.Id});
            }
        }



        /// <summary>
        /// Removes the existing "Cost Center Software Purchase For Software Purchase" association.
        /// and Creates the "Cost Center Software Purchase For Software Purchase" assocation based on the resource object.
        /// </summary>
        public void SetCostCenterSoftwarePurchaseForSoftwarePurchase(SoftwarePurchase softwarePurchase, CostCenter costCenterSoftwarePurchase, string nsName, ProxySecurityToken token)
        {
            // Both objects must be non-null. The previous cost center link is broken first.
            this.SetCostCenterSoftwarePurchaseForSoftwarePurchaseById(softwarePurchase.Id, costCenterSoftwarePurchase.Id, nsName, token);
        }


        /// <summary>
        /// Removes the existing "Cost Center Software Purchase For Software Purchase" association.
        /// and Creates the "Cost Center Software Purchase For Software Purchase" assocation based on the parent/child Guid id's
        /// </summary>
        public void SetCostCenterSoftwarePurchaseForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
            // remove previous relationship
            this.ClearCostCenterSoftwarePurchaseForSoftwarePurchaseById(parentId, nsName, token);
            // create relationship
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterSoftwarePurchaseForSoftwarePurchase"), parentId, new Guid[]{childId});
        }


        /// <summary>
        /// Retrieves an object of InventoryRule objects related based on the child object
        /// </summary>
        public  InventoryRule GetIsInstalledForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
            // softwarePurchase must not be null. The result is null when no "is installed" rule is
            // linked.
            return this.GetIsInstalledForSoftwarePurchaseById( softwarePurchase.Id, nsName, token );
        }



        /// <summary>
        /// Retrieves an object of InventoryRule objects associated based on their parent SoftwarePurchase id
        /// </summary>
        public  InventoryRule GetIsInstalledForSoftwarePurchaseById( Guid softwarePurchaseId, string nsName, ProxySecurityToken token )
        {
            InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "IsInstalledForSoftwarePurchase", Type.GetType( "ElroLia.SoftwarePurchase" ), Type.GetType( "ElroLia.InventoryRule" ), nsName, token );
            // An empty array means no "is installed" rule is linked, and null is returned.
            if (result.Length > 0)
            {
                // Only the first rule is returned. The "is applicable" link is a separate
                // association and is not affected.
                return result[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Remove the existing "Is Installed For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearIsInstalledForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
           // softwarePurchase must not be null. Only the first linked "is installed" rule is
           // broken.
           this.ClearIsInstalledForSoftwarePurchaseById(softwarePurchase.Id, nsName, token);
        }



        /// <summary>
        /// Remove the existing "Is Installed For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearIsInstalledForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

            // check for null
            InventoryRule tmp = GetIsInstalledForSoftwarePurchaseById(softwarePurchaseId, nsName, token);  
            // because it's a "0-1 or 1 relationship.  Only checking agains the first item in the list.
            if ( tmp != null )
            {
               // remove items from assoc
               rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwarePurchase"), softwarePurchaseId, new Guid[]{tmp.Id});
            }
        }



        /// <summary>
        /// Removes the existing "Is Installed For Software Purchase" association.
        /// and Creates the "Is Installed For Software Purchase" assocation based on the resource object.
        /// </summary>
        public void SetIsInstalledForSoftwarePurchase(SoftwarePurchase softwarePurchase, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
        {
            // Both objects must be non-null. The previous "is installed" rule link is broken
            // first.
            this.SetIsInstalledForSoftwarePurchaseById(softwarePurchase.Id, isInstalled.Id, nsName, token);
        }


        /// <summary>
        /// Removes the existing "Is Installed For Software Purchase" association.
        /// and Creates the "Is Installed For Software Purchase" assocation based on the parent/child Guid id's
        /// </summary>
        public void SetIsInstalledForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
            // remove previous relationship
            this.ClearIsInstalledForSoftwarePurchaseById(parentId, nsName, token);
            // create relationship
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwarePurchase"), parentId, new Guid[]{childId});
        }


        /// <summary>
        /// Retrieves an object of InventoryRule objects related based on the child object
        /// </summary>
        public  InventoryRule GetIsApplicableForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
            // softwarePurchase must not be null. The result is null when no "is applicable" rule
            // is linked.
            return this.GetIsApplicableForSoftwarePurchaseById( softwarePurchase.Id, nsName, token );
        }



        /// <summary>
        /// Retrieves an object of InventoryRule objects associated based on their parent SoftwarePurchase id
        /// </summary>
        public  InventoryRule GetIsApplicableForSoftwarePurchaseById( Guid softwarePurchaseId, string nsName, ProxySecurityToken token )
        {
            InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "IsApplicableForSoftwarePurchase", Type.GetType( "ElroLia.SoftwarePurchase" ), Type.GetType( "ElroLia.InventoryRule" ), nsName, token );
            // An empty array means no "is applicable" rule is linked, and null is returned.
            if (result.Length > 0)
            {
                // Only the first rule is returned and later cleared.
                return result[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Remove the existing "Is Applicable For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearIsApplicableForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
           // softwarePurchase must not be null. Only the first linked "is applicable" rule is
           // broken.
           this.ClearIsApplicableForSoftwarePurchaseById(softwarePurchase.Id, nsName, token);
        }



        /// <summary>
        /// Remove the existing "Is Applicable For Software Purchase" assocation based on the parent id
        /// </summary>
        public void ClearIsApplicableForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);

            // check for null
            InventoryRule tmp = GetIsApplicableForSoftwarePurchaseById(softwarePurchaseId, nsName, token);  
            // because it's a "0-1 or 1 relationship.  Only checking agains the first item in the list.
            if ( tmp != null )
            {
               // remove items from assoc
               rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwarePurchase"), softwarePurchaseId, new Guid[]{tmp.Id});
            }
        }



        /// <summary>
        /// Removes the existing "Is Applicable For Software Purchase" association.
        /// and Creates the "Is Applicable For Software Purchase" assocation based on the resource object.
        /// </summary>
        public void SetIsApplicableForSoftwarePurchase(SoftwarePurchase softwarePurchase, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
        {
            // Both objects must be non-null. The previous "is applicable" rule link is broken
            // first.
            this.SetIsApplicableForSoftwarePurchaseById(softwarePurchase.Id, isApplicable.Id, nsName, token);
        }


        /// <summary>
        /// Removes the existing "Is Applicable For Software Purchase" association.
        /// and Creates the "Is Applicable For Software Purchase" assocation based on the parent/child Guid id's
        /// </summary>
        public void SetIsApplicableForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
			// invoke the service
            ResourceModelService rmService = ServiceHelper.GetService(nsName, token);
            // remove previous relationship
            this.ClearIsApplicableForSoftwarePurchaseById(parentId, nsName, token);
            // create relationship
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwarePurchase"), parentId, new Guid[]{childId});
        }


        /// <summary>
        /// Retrieves an object of InventoryRule objects related based on the child object
        /// </summary>
        public  InventoryRule[] GetDefaultPackageRuleForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
        {
            // Unlike the two other rule links, this one returns an array. softwarePurchase must
            // not be null.
            return this.GetDefaultPackageRuleForSoftwarePurchaseById( softwarePurchase.Id, nsName, token );
        }

        

    }
}
