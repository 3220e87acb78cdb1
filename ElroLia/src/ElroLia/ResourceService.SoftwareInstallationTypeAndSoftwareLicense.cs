/*
 * Manages software installation type associations and software license resources through a
 * ResourceModelService fetched on each call from the namespace name and proxy token. The overloads
 * that take objects read only their Id values and pass them to the ById variants, which do the
 * work. Each association is keyed by a name string that EnumHelper turns into a GUID, and reads
 * use ServiceHelper.GetAssociatedResourcesForParent with the same name. Every Set method clears
 * the current links under its association before forming the new one, so a Set leaves one child
 * linked. SaveSoftwareLicense creates the resource when its Id is empty, then sends only the data
 * classes that are new or dirty, and finally resets the dirty flags.
 */
using System;
using System.Collections;

using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Framework.Services;
using LogicBase.Components.Default;
namespace ElroLia
{
    public partial class ResourceService
    {


        

		/// <summary>
		/// Unlinks the rule currently found by GetIsApplicableForSoftwareInstallationTypeById from
		/// the type, breaking the association for that one rule Id.
		/// </summary>
		public void ClearIsApplicableForSoftwareInstallationTypeById(Guid softwareInstallationTypeId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token);
			InventoryRule toDelete = GetIsApplicableForSoftwareInstallationTypeById(softwareInstallationTypeId, nsName, token );
			// A null lookup means no rule is linked, so clearing a type with no link makes no
			// service change. Only the one rule that was returned is unlinked.
			if ( toDelete != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareInstallationType"), softwareInstallationTypeId, new Guid[]{toDelete.Id});
			}

		}

        /// <summary>
        /// Reads both Id properties, so a null type or rule throws NullReferenceException before
        /// any service call is made.
        /// </summary>
        public void SetIsApplicableForSoftwareInstallationType( SoftwareInstallationType softwareInstallationType, InventoryRule isApplicable, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            SetIsApplicableForSoftwareInstallationTypeById(softwareInstallationType.Id, isApplicable.Id, nsName, token );
        }

        /// <summary>
        /// Replaces the IsApplicable link. The service is fetched here and again inside the Clear
        /// call.
        /// </summary>
        public void SetIsApplicableForSoftwareInstallationTypeById( Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token);
			// Clearing first unlinks the rule that was found, so the type does not keep the old
			// rule next to the new childId.
			ClearIsApplicableForSoftwareInstallationTypeById( parentId, nsName, token );
			// The child array holds only childId. The association name must match the string used
			// by the Clear lookup, or the Clear and the link would act on different associations.
			service.FormAssociation(EnumHelper.GetGuidForEnum( "IsApplicableForSoftwareInstallationType"), parentId, new Guid[]{childId} );
		}

        /// <summary>
        /// Reads only softwareInstallationType.Id and returns every rule linked under the
        /// DefaultPackageRule association.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareInstallationType( SoftwareInstallationType softwareInstallationType, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            return GetDefaultPackageRuleForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token );
        }

        public InventoryRule[] GetDefaultPackageRuleForSoftwareInstallationTypeById( Guid softwareInstallationTypeId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            // Type.GetType with a namespace-qualified name searches the calling assembly and the
            // core library, and returns null when no match is found. The cast to InventoryRule[]
            // works only if the helper returns an array of that element type.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( softwareInstallationTypeId, "DefaultPackageRuleForSoftwareInstallationType", Type.GetType( "ElroLia.SoftwareInstallationType" ), Type.GetType( "ElroLia.InventoryRule" ), nsName, token );
        }

        /// <summary>
        /// Reads only the Id and removes every default package rule link from the type.
        /// </summary>
        public void ClearDefaultPackageRuleForSoftwareInstallationType( SoftwareInstallationType softwareInstallationType, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            ClearDefaultPackageRuleForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token );
        }

        public void ClearDefaultPackageRuleForSoftwareInstallationTypeById( Guid softwareInstallationTypeId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
                        ResourceModelService service = ServiceHelper.GetService(nsName,token);

			// Fetches all currently linked rules so that they can be unlinked together.
			InventoryRule[] associatedResources = GetDefaultPackageRuleForSoftwareInstallationTypeById( softwareInstallationTypeId, nsName, token );
			// A null or empty result skips BreakAssociation. For example, with three linked rules,
			// one BreakAssociation call receives all three Ids built by BuildGuidsFromResources.
			if (associatedResources != null && associatedResources.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum( "DefaultPackageRuleForSoftwareInstallationType"),  softwareInstallationTypeId, ServiceHelper.BuildGuidsFromResources(associatedResources));
			}
        }

        /// <summary>
        /// Turns the given rules into their Ids before the unlink. A null type throws when its Id
        /// is read.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareInstallationType( InventoryRule[] defaultPackageRule, SoftwareInstallationType softwareInstallationType, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            RemoveDefaultPackageRuleForSoftwareInstallationTypeById( ServiceHelper.BuildGuidsFromResources( defaultPackageRule ), softwareInstallationType.Id, nsName, token );
        }

        /// <summary>
        /// Unlinks only the listed rule Ids from the type, leaving any other linked rules in place.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareInstallationTypeById( Guid[] defaultPackageRuleIds, Guid softwareInstallationTypeId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
                        ResourceModelService service = ServiceHelper.GetService(nsName,token);

            // A null or empty id array sends nothing to the service, although the service has
            // already been fetched.
            if (defaultPackageRuleIds != null &&
				defaultPackageRuleIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum( "DefaultPackageRuleForSoftwareInstallationType"),  softwareInstallationTypeId, defaultPackageRuleIds);
            }
        }

        /// <summary>
        /// Reads both Ids and makes defaultPackageRule the only linked default package rule.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareInstallationType( SoftwareInstallationType softwareInstallationType, InventoryRule defaultPackageRule, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            SetDefaultPackageRuleForSoftwareInstallationTypeById(softwareInstallationType.Id, defaultPackageRule.Id, nsName, token );
        }

        /// <summary>
        /// Although this association can hold many rules, Set replaces all of them. For example,
        /// three linked rules become one: Clear breaks all three, then the new childId is linked.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareInstallationTypeById( Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
			ResourceModelService service = ServiceHelper.GetService( nsName, token );
			ClearDefaultPackageRuleForSoftwareInstallationTypeById( parentId, nsName, token );
			service.FormAssociation(EnumHelper.GetGuidForEnum( "DefaultPackageRuleForSoftwareInstallationType" ), parentId, new Guid[] { childId } );
        }

        /// <summary>
        /// fetchDataWith is passed through unchanged to choose which data classes are loaded with
        /// each license, and the ids are looked up in a single helper call.
        /// </summary>
        public SoftwareLicense[] GetSoftwareLicenseByIds(Guid[] ids, SoftwareLicenseDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return (SoftwareLicense[]) ServiceHelper.GetResourcesById(ids,
				fetchDataWith,
				Type.GetType("ElroLia.SoftwareLicense"), nsName, token );
		}

		/// <summary>
		/// Returns every SoftwareLicense resource, with the data classes chosen by fetchDataWith.
		/// </summary>
		public SoftwareLicense[] GetAllSoftwareLicenses( SoftwareLicenseDataClasses[] fetchDataWith, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			return (SoftwareLicense[]) ServiceHelper.GetAllResourcesOfType( Type.GetType("ElroLia.SoftwareLicense"), fetchDataWith, nsName, token );
		}

		/// <summary>
		/// Persists a license and returns its resource GUID. A new license is first created through
		/// ServiceHelper.CreateResource, and its fields are then written in one SaveResource call.
		/// </summary>
		public Guid SaveSoftwareLicense(SoftwareLicense softwareLicense, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService( nsName, token );

			// newResource forces every non-null data class to be sent on first save, because a
			// freshly created resource holds none of them.
			bool	newResource = false;
			// An empty Id marks a license that has never been saved.
			if( Guid.Empty.Equals( softwareLicense.Id ) )
			{
				newResource = true;
				// Only the name, description and parent folder go to CreateResource. The data
				// classes follow later in SaveResource.
				SoftwareLicense resource = (SoftwareLicense)ServiceHelper.CreateResource(softwareLicense.Name, softwareLicense.Description, softwareLicense.ParentFolderGUID, Type.GetType("ElroLia.SoftwareLicense"), nsName, token );

				// Writes the created resource's Id into the license under the "_id" key, so the
				// ResourceData built below and the caller's object both carry the new id.
				softwareLicense.SetProtectedInfo( "_id", resource.Id );
				// Owner, creation date and creator are copied from the created resource so that
				// the caller's object matches it.
				softwareLicense.OwnerNSGUID = resource.OwnerNSGUID;
				softwareLicense.CreateDate  = resource.CreateDate;
				softwareLicense.CreatedBy   = resource.CreatedBy;
			}

			// Built after the id copy, so for a new license it carries the id of the created
			// resource.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource( softwareLicense );

			// dataClasses collects one DataClassData for each class included. dataClassRows is a
			// scratch list shared by all the multi-row classes.
			ArrayList	dataClasses = new ArrayList();
			ArrayList	dataClassRows = new ArrayList();
			DataClassData	dataClass;
			
			// The pattern for every class: it is sent when the license is new or the class is
			// dirty, and only if the property is not null. A class that is dirty but set to null
			// is left out entirely. Single-row classes send their one MyDataRow.
			if( (newResource || softwareLicense.IsDirty( "SoftwareLicenseDetails" )) &&
				softwareLicense.SoftwareLicenseDetails != null)
			{
				SoftwareLicenseDetails	SoftwareLicenseDetails	= softwareLicense.SoftwareLicenseDetails;
				dataClass				= new DataClassData();
				dataClass.DataClassName	= "SoftwareLicenseDetails";
				dataClass.DataClassGUID	= EnumHelper.GetGuidForEnum( "SoftwareLicenseDetails" );
				dataClass.DataRows		= new DataClassRowData[]{SoftwareLicenseDetails.MyDataRow};
				dataClasses.Add( dataClass );
			}
				
			// Single-row class, handled the same way as SoftwareLicenseDetails.
			if( (newResource || softwareLicense.IsDirty( "Comment" )) &&
				softwareLicense.Comment != null)
			{
				Comment	Comment	= softwareLicense.Comment;
				dataClass				= new DataClassData();
				dataClass.DataClassName	= "Comment";
				dataClass.DataClassGUID	= EnumHelper.GetGuidForEnum( "Comment" );
				dataClass.DataRows		= new DataClassRowData[]{Comment.MyDataRow};
				dataClasses.Add( dataClass );
			}
				
			// Multi-row classes skip null entries. For example, an Audit array of three with a
			// null middle entry sends two rows. An empty array still sends the class, with zero
			// rows.
			if( (newResource || softwareLicense.IsDirty( "Audit" )) &&
				softwareLicense.Audit != null)
			{
				Audit[]	Audit	= softwareLicense.Audit;
				dataClass				= new DataClassData();
				dataClass.DataClassName	= "Audit";
				dataClass.DataClassGUID	= EnumHelper.GetGuidForEnum( "Audit" );
				
				// The shared list must be emptied here, or rows gathered by an earlier multi-row
				// block would be sent under this class.
				dataClassRows.Clear();
				foreach( Audit dataClassRow in Audit )
				{
					if( dataClassRow != null) dataClassRows.Add( dataClassRow.MyDataRow );
				}
				// ToArray with typeof(DataClassRowData) builds a typed array, which the cast to
				// DataClassRowData[] needs.
				dataClass.DataRows		= (DataClassRowData[])dataClassRows.ToArray( typeof( DataClassRowData ) );
				
				dataClasses.Add( dataClass );
			}
				
			// Multi-row class, using the same clear, filter and convert steps as Audit.
			if( (newResource || softwareLicense.IsDirty( "SoftwarePurchaseSearchRule" )) &&
				softwareLicense.SoftwarePurchaseSearchRule != null)
			{
				SoftwarePurchaseSearchRule[]	SoftwarePurchaseSearchRule	= softwareLicense.SoftwarePurchaseSearchRule;
				dataClass				= new DataClassData();
				dataClass.DataClassName	= "SoftwarePurchaseSearchRule";
				dataClass.DataClassGUID	= EnumHelper.GetGuidForEnum( "SoftwarePurchaseSearchRule" );
				
				dataClassRows.Clear();
				foreach( SoftwarePurchaseSearchRule dataClassRow in SoftwarePurchaseSearchRule )
				{
					if( dataClassRow != null) dataClassRows.Add( dataClassRow.MyDataRow );
				}
				dataClass.DataRows		= (DataClassRowData[])dataClassRows.ToArray( typeof( DataClassRowData ) );
				
				dataClasses.Add( dataClass );
			}
				
			// Single-row class: one MyDataRow when the class is included.
			if( (newResource || softwareLicense.IsDirty( "InternalReference" )) &&
				softwareLicense.InternalReference != null)
			{
				InternalReference	InternalReference	= softwareLicense.InternalReference;
				dataClass				= new DataClassData();
				dataClass.DataClassName	= "InternalReference";
				dataClass.DataClassGUID	= EnumHelper.GetGuidForEnum( "InternalReference" );
				dataClass.DataRows		= new DataClassRowData[]{InternalReference.MyDataRow};
				dataClasses.Add( dataClass );
			}
				
			// Single-row class, following the same new-or-dirty and non-null rule.
			if( (newResource || softwareLicense.IsDirty( "StandardContractInformation" )) &&
				softwareLicense.StandardContractInformation != null)
			{
				StandardContractInformation	StandardContractInformation	= softwareLicense.StandardContractInformation;
				dataClass				= new DataClassData();
				dataClass.DataClassName	= "StandardContractInformation";
				dataClass.DataClassGUID	= EnumHelper.GetGuidForEnum( "StandardContractInformation" );
				dataClass.DataRows		= new DataClassRowData[]{StandardContractInformation.MyDataRow};
				dataClasses.Add( dataClass );
			}
				
			// Multi-row class. Null entries are dropped before the rows are converted.
			if( (newResource || softwareLicense.IsDirty( "SoftwarePurchaseTied" )) &&
				softwareLicense.SoftwarePurchaseTied != null)
			{
				SoftwarePurchaseTied[]	SoftwarePurchaseTied	= softwareLicense.SoftwarePurchaseTied;
				dataClass				= new DataClassData();
				dataClass.DataClassName	= "SoftwarePurchaseTied";
				dataClass.DataClassGUID	= EnumHelper.GetGuidForEnum( "SoftwarePurchaseTied" );
				
				// Emptied again so that rows from the blocks above are not carried into this
				// class.
				dataClassRows.Clear();
				foreach( SoftwarePurchaseTied dataClassRow in SoftwarePurchaseTied )
				{
					if( dataClassRow != null) dataClassRows.Add( dataClassRow.MyDataRow );
				}
				dataClass.DataRows		= (DataClassRowData[])dataClassRows.ToArray( typeof( DataClassRowData ) );
				
				dataClasses.Add( dataClass );
			}
				
			// Multi-row class, handled like the other array properties.
			if( (newResource || softwareLicense.IsDirty( "AuthorizedCollections" )) &&
				softwareLicense.AuthorizedCollections != null)
			{
				AuthorizedCollections[]	AuthorizedCollections	= softwareLicense.AuthorizedCollections;
				dataClass				= new DataClassData();
				dataClass.DataClassName	= "AuthorizedCollections";
				dataClass.DataClassGUID	= EnumHelper.GetGuidForEnum( "AuthorizedCollections" );
				
				dataClassRows.Clear();
				foreach( AuthorizedCollections dataClassRow in AuthorizedCollections )
				{
					if( dataClassRow != null) dataClassRows.Add( dataClassRow.MyDataRow );
				}
				dataClass.DataRows		= (DataClassRowData[])dataClassRows.ToArray( typeof( DataClassRowData ) );
				
				dataClasses.Add( dataClass );
			}
				
			// Single-row class: one MyDataRow when the class is included.
			if( (newResource || softwareLicense.IsDirty( "ContractDetails" )) &&
				softwareLicense.ContractDetails != null)
			{
				ContractDetails	ContractDetails	= softwareLicense.ContractDetails;
				dataClass				= new DataClassData();
				dataClass.DataClassName	= "ContractDetails";
				dataClass.DataClassGUID	= EnumHelper.GetGuidForEnum( "ContractDetails" );
				dataClass.DataRows		= new DataClassRowData[]{ContractDetails.MyDataRow};
				dataClasses.Add( dataClass );
			}
				
			// Multi-row class. The shared row list is cleared before it is filled.
			if( (newResource || softwareLicense.IsDirty( "SoftwareLicenseSharing" )) &&
				softwareLicense.SoftwareLicenseSharing != null)
			{
				SoftwareLicenseSharing[]	SoftwareLicenseSharing	= softwareLicense.SoftwareLicenseSharing;
				dataClass				= new DataClassData();
				dataClass.DataClassName	= "SoftwareLicenseSharing";
				dataClass.DataClassGUID	= EnumHelper.GetGuidForEnum( "SoftwareLicenseSharing" );
				
				dataClassRows.Clear();
				foreach( SoftwareLicenseSharing dataClassRow in SoftwareLicenseSharing )
				{
					if( dataClassRow != null) dataClassRows.Add( dataClassRow.MyDataRow );
				}
				dataClass.DataRows		= (DataClassRowData[])dataClassRows.ToArray( typeof( DataClassRowData ) );
				
				dataClasses.Add( dataClass );
			}
				
			// Multi-row class, using the same null-skipping loop.
			if( (newResource || softwareLicense.IsDirty( "NonInventoriedInstalls" )) &&
				softwareLicense.NonInventoriedInstalls != null)
			{
				NonInventoriedInstalls[]	NonInventoriedInstalls	= softwareLicense.NonInventoriedInstalls;
				dataClass				= new DataClassData();
				dataClass.DataClassName	= "NonInventoriedInstalls";
				dataClass.DataClassGUID	= EnumHelper.GetGuidForEnum( "NonInventoriedInstalls" );
				
				dataClassRows.Clear();
				foreach( NonInventoriedInstalls dataClassRow in NonInventoriedInstalls )
				{
					if( dataClassRow != null) dataClassRows.Add( dataClassRow.MyDataRow );
				}
				dataClass.DataRows		= (DataClassRowData[])dataClassRows.ToArray( typeof( DataClassRowData ) );
				
				dataClasses.Add( dataClass );
			}
				
			// Last multi-row class. It reuses the same scratch list after clearing it.
			if( (newResource || softwareLicense.IsDirty( "AssociatedDocuments" )) &&
				softwareLicense.AssociatedDocuments != null)
			{
				AssociatedDocuments[]	AssociatedDocuments	= softwareLicense.AssociatedDocuments;
				dataClass				= new DataClassData();
				dataClass.DataClassName	= "AssociatedDocuments";
				dataClass.DataClassGUID	= EnumHelper.GetGuidForEnum( "AssociatedDocuments" );
				
				dataClassRows.Clear();
				foreach( AssociatedDocuments dataClassRow in AssociatedDocuments )
				{
					if( dataClassRow != null) dataClassRows.Add( dataClassRow.MyDataRow );
				}
				dataClass.DataRows		= (DataClassRowData[])dataClassRows.ToArray( typeof( DataClassRowData ) );
				
				dataClasses.Add( dataClass );
			}
				
			// The class order follows the if blocks above. For an existing license with nothing
			// dirty, ClassData is an empty array and SaveResource still runs with only the basic
			// resource data.
			resourceData.ClassData = (DataClassData[])dataClasses.ToArray( typeof( DataClassData ) );
			service.SaveResource( resourceData );
			
			// Dirty flags are reset only after SaveResource returns, so if it throws they stay
			// set. Because the Id has already been filled in, a retry skips creation and sends
			// only the classes still marked dirty.
			softwareLicense.ClearDirtyAttributes();

			// Returns the ResourceGUID of the ResourceData built from the license. For a new
			// license, this comes after the created resource's id has been copied in.
			return resourceData.ResourceGUID;
			
		}

		/// <summary>
		/// Reads only softwareLicense.Id and deletes the resource through the service.
		/// </summary>
		public void DeleteSoftwareLicense(SoftwareLicense softwareLicense, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
			DeleteSoftwareLicenseById(	softwareLicense.Id, nsName, token );
		}

		/// <summary>
		/// Deletes by Id in one service call, with no lookup of the resource first.
		/// </summary>
		public void DeleteSoftwareLicenseById(Guid softwareLicenseId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token)
		{
					ResourceModelService service = ServiceHelper.GetService(nsName,token);
		service.DeleteResource(	softwareLicenseId );
		}

        public SoftwarePurchase[] GetSoftwarePurchasesForSoftwareLicense( SoftwareLicense softwareLicense, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            return GetSoftwarePurchasesForSoftwareLicenseById(softwareLicense.Id, nsName, token );
        }

        /// <summary>
        /// Returns every purchase linked to the license under the
        /// SoftwarePurchasesForSoftwareLicense association.
        /// </summary>
        public SoftwarePurchase[] GetSoftwarePurchasesForSoftwareLicenseById( Guid softwareLicenseId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            return (SoftwarePurchase[])ServiceHelper.GetAssociatedResourcesForParent( softwareLicenseId, "SoftwarePurchasesForSoftwareLicense", Type.GetType( "ElroLia.SoftwareLicense" ), Type.GetType( "ElroLia.SoftwarePurchase" ), nsName, token );
        }

        public void ClearSoftwarePurchasesForSoftwareLicense( SoftwareLicense softwareLicense, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            ClearSoftwarePurchasesForSoftwareLicenseById(softwareLicense.Id, nsName, token );
        }

        /// <summary>
        /// Fetches all linked purchases and unlinks them in one call. If none are found, nothing is
        /// sent.
        /// </summary>
        public void ClearSoftwarePurchasesForSoftwareLicenseById( Guid softwareLicenseId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
                        ResourceModelService service = ServiceHelper.GetService(nsName,token);

			SoftwarePurchase[] associatedResources = GetSoftwarePurchasesForSoftwareLicenseById( softwareLicenseId, nsName, token );
			if (associatedResources != null && associatedResources.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum( "SoftwarePurchasesForSoftwareLicense"),  softwareLicenseId, ServiceHelper.BuildGuidsFromResources(associatedResources));
			}
        }

        /// <summary>
        /// Converts the purchases to their Ids and reads only softwareLicense.Id.
        /// </summary>
        public void RemoveSoftwarePurchasesForSoftwareLicense( SoftwarePurchase[] softwarePurchases, SoftwareLicense softwareLicense, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            RemoveSoftwarePurchasesForSoftwareLicenseById( ServiceHelper.BuildGuidsFromResources( softwarePurchases ), softwareLicense.Id, nsName, token );
        }

        /// <summary>
        /// Unlinks only the listed purchase Ids. A null or empty array makes no service change.
        /// </summary>
        public void RemoveSoftwarePurchasesForSoftwareLicenseById( Guid[] softwarePurchasesIds, Guid softwareLicenseId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
                        ResourceModelService service = ServiceHelper.GetService(nsName,token);

            if (softwarePurchasesIds != null &&
				softwarePurchasesIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum( "SoftwarePurchasesForSoftwareLicense"),  softwareLicenseId, softwarePurchasesIds);
            }
        }

        /// <summary>
        /// Accepts a single purchase, even though the association can hold many.
        /// </summary>
        public void SetSoftwarePurchasesForSoftwareLicense( SoftwareLicense softwareLicense, SoftwarePurchase softwarePurchases, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            SetSoftwarePurchasesForSoftwareLicenseById(softwareLicense.Id, softwarePurchases.Id, nsName, token );
        }

        /// <summary>
        /// Clears every linked purchase before linking childId. For example, a license with two
        /// purchases ends up with only the given one.
        /// </summary>
        public void SetSoftwarePurchasesForSoftwareLicenseById( Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
			ResourceModelService service = ServiceHelper.GetService( nsName, token );
			ClearSoftwarePurchasesForSoftwareLicenseById( parentId, nsName, token );
			service.FormAssociation(EnumHelper.GetGuidForEnum( "SoftwarePurchasesForSoftwareLicense" ), parentId, new Guid[] { childId } );
        }

        public Location GetLocationForSoftwareLicense( SoftwareLicense softwareLicense, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            return GetLocationForSoftwareLicenseById(softwareLicense.Id, nsName, token );
        }

        /// <summary>
        /// This association holds at most one child as far as these methods use it. The first
        /// resource found is returned.
        /// </summary>
        public Location GetLocationForSoftwareLicenseById( Guid softwareLicenseId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            Location[] resources = (Location[])ServiceHelper.GetAssociatedResourcesForParent( softwareLicenseId, "LocationForSoftwareLicense", Type.GetType( "ElroLia.SoftwareLicense" ), Type.GetType( "ElroLia.Location" ), nsName, token );
            // An empty array yields null. When more than one location is linked, only index 0 is
            // returned and the rest are ignored.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearLocationForSoftwareLicense( SoftwareLicense softwareLicense, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            ClearLocationForSoftwareLicenseById(softwareLicense.Id, nsName, token );
        }

        /// <summary>
        /// Unlinks only the location returned by the lookup. A null result means no location is
        /// linked, and nothing is sent.
        /// </summary>
        public void ClearLocationForSoftwareLicenseById( Guid softwareLicenseId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token);
			Location resourceToDelete = GetLocationForSoftwareLicenseById( softwareLicenseId, nsName, token );
			if ( resourceToDelete != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForSoftwareLicense"), softwareLicenseId, new Guid[]{resourceToDelete.Id});
			}
        }

        public void SetLocationForSoftwareLicense( SoftwareLicense softwareLicense, Location location, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            SetLocationForSoftwareLicenseById(softwareLicense.Id, location.Id, nsName, token );
        }

        /// <summary>
        /// Clearing first keeps a single linked location. The new one is linked only after the old
        /// one is broken.
        /// </summary>
        public void SetLocationForSoftwareLicenseById( Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token);
			ClearLocationForSoftwareLicenseById( parentId, nsName, token );
			service.FormAssociation(EnumHelper.GetGuidForEnum( "LocationForSoftwareLicense"), parentId, new Guid[]{childId} );
		}

        public User GetAssignedUserForSoftwareLicense( SoftwareLicense softwareLicense, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            return GetAssignedUserForSoftwareLicenseById(softwareLicense.Id, nsName, token );
        }

        /// <summary>
        /// Returns the first linked user, or null when none is linked, in the same way as the
        /// location lookup.
        /// </summary>
        public User GetAssignedUserForSoftwareLicenseById( Guid softwareLicenseId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            User[] resources = (User[])ServiceHelper.GetAssociatedResourcesForParent( softwareLicenseId, "AssignedUserForSoftwareLicense", Type.GetType( "ElroLia.SoftwareLicense" ), Type.GetType( "ElroLia.User" ), nsName, token );
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearAssignedUserForSoftwareLicense( SoftwareLicense softwareLicense, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            ClearAssignedUserForSoftwareLicenseById(softwareLicense.Id, nsName, token );
        }

        /// <summary>
        /// Breaks the link to the user found by the lookup. If no user is linked, it does nothing.
        /// </summary>
        public void ClearAssignedUserForSoftwareLicenseById( Guid softwareLicenseId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token);
			User resourceToDelete = GetAssignedUserForSoftwareLicenseById( softwareLicenseId, nsName, token );
			if ( resourceToDelete != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForSoftwareLicense"), softwareLicenseId, new Guid[]{resourceToDelete.Id});
			}
        }

        public void SetAssignedUserForSoftwareLicense( SoftwareLicense softwareLicense, User assignedUser, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            SetAssignedUserForSoftwareLicenseById(softwareLicense.Id, assignedUser.Id, nsName, token );
        }

        /// <summary>
        /// Replaces the assigned user: the current user is unlinked, then childId is linked under
        /// the same association name.
        /// </summary>
        public void SetAssignedUserForSoftwareLicenseById( Guid parentId, Guid childId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
		{
			ResourceModelService service = ServiceHelper.GetService(nsName,token);
			ClearAssignedUserForSoftwareLicenseById( parentId, nsName, token );
			service.FormAssociation(EnumHelper.GetGuidForEnum( "AssignedUserForSoftwareLicense"), parentId, new Guid[]{childId} );
		}

        public InventoryRule GetIsInstalledForSoftwareLicense( SoftwareLicense softwareLicense, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            return GetIsInstalledForSoftwareLicenseById(softwareLicense.Id, nsName, token );
        }

        /// <summary>
        /// Returns the first inventory rule linked under IsInstalledForSoftwareLicense, or null
        /// when the result array is empty.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareLicenseById( Guid softwareLicenseId, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( softwareLicenseId, "IsInstalledForSoftwareLicense", Type.GetType( "ElroLia.SoftwareLicense" ), Type.GetType( "ElroLia.InventoryRule" ), nsName, token );
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reads only softwareLicense.Id and passes it to the ById clear for the IsInstalled
        /// association.
        /// </summary>
        public void ClearIsInstalledForSoftwareLicense( SoftwareLicense softwareLicense, string nsName, LogicBase.Components.Default.Security.ProxySecurityToken token )
        {
            ClearIsInstalledForSoftwareLicenseById(softwareLicense.Id, nsName, token );
        }





    }
}
