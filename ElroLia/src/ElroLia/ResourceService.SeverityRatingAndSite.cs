/*
 * Adds to the partial ResourceService the operations for severity ratings and sites: fetching,
 * saving and deleting them, and reading and changing their links to inventory rules, subnets and
 * services. Each operation first asks ServiceHelper for a ResourceModelService bound to the given
 * nsName and token, and passes the same pair to every nested call. Each link kind is named by a
 * string, and EnumHelper turns that string into the GUID the service uses. Set methods call the
 * matching Clear method before FormAssociation, so they replace existing links rather than add to
 * them. Methods that take an object read only its Id and forward to the ById form.
 */
using System;
using Alvovio.Workflow;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Components.Default.Security;

namespace ElroLia 
{
    public partial class ResourceService
    {

        /// <summary>
        /// Replaces the service's applicability link with one link to childId. It clears first and
        /// then forms the new link, so calling it twice with different children leaves only the
        /// second link.
        /// </summary>
        public void SetIsApplicableForServiceById ( Guid parentId, Guid childId, string nsName, ProxySecurityToken token ) 
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
    
            // Clearing must come before FormAssociation, or the old link would remain beside the
            // new one.
            ClearIsApplicableForServiceById(parentId, nsName, token);
    
            rms.FormAssociation(
                EnumHelper.GetGuidForEnum("IsApplicableForService"),
                parentId,
                new Guid[] { childId }
                );
        }
    
        /// <summary>
        /// Reads only service.Id, so a null service throws NullReferenceException before any
        /// service call is made.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForService ( ElroLia.Service service, string nsName, ProxySecurityToken token )
        {
            return GetDefaultPackageRuleForServiceById( service.Id, nsName, token );
        }
    
        /// <summary>
        /// Returns every inventory rule linked to the service as a default package rule; this kind
        /// of link can hold more than one child.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForServiceById ( Guid serviceId, string nsName, ProxySecurityToken token )
        {
            // The cast to InventoryRule[] only succeeds if ServiceHelper returns an array of that
            // exact type for the child type given here.
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent (
                serviceId,
                "DefaultPackageRuleForService",
                typeof( ElroLia.Service ),
                typeof( ElroLia.InventoryRule ),
                nsName,
                token );
        }
        
        public void ClearDefaultPackageRuleForService ( ElroLia.Service service, string nsName, ProxySecurityToken token )
        {
            ClearDefaultPackageRuleForServiceById( service.Id, nsName, token );
        }
        
        /// <summary>
        /// Removes every default package rule link from the service by reading the current set and
        /// breaking all of them in one call.
        /// </summary>
        public void ClearDefaultPackageRuleForServiceById ( Guid serviceId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            InventoryRule[] tempArray;
            
            // Reads the links that exist now so that the break call names exactly those children.
            tempArray = GetDefaultPackageRuleForServiceById( serviceId, nsName, token );
    
            // With no current links, BreakAssociation is not called at all, so clearing a service
            // that has no links makes no change.
            if (tempArray != null && tempArray.Length > 0 )
            {
                rms.BreakAssociation(
                    EnumHelper.GetGuidForEnum("DefaultPackageRuleForService"),
                    serviceId,
                    ServiceHelper.BuildGuidsFromResources(tempArray) );
            }
        }
    
        /// <summary>
        /// Turns the rule objects into their ids and forwards them, so only the links to these
        /// rules are removed.
        /// </summary>
        public void RemoveDefaultPackageRuleForService ( InventoryRule[] defaultPackageRule, ElroLia.Service service, string nsName, ProxySecurityToken token )
        {
            RemoveDefaultPackageRuleForServiceById( ServiceHelper.BuildGuidsFromResources(defaultPackageRule), service.Id, nsName, token );
        }
        
        /// <summary>
        /// Breaks only the listed links and leaves the service's other default package rules in
        /// place. For example, with links to A and B, removing [A] leaves B.
        /// </summary>
        public void RemoveDefaultPackageRuleForServiceById (Guid[] defaultPackageRuleIds, Guid serviceId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            
            // A null or empty id list returns without calling the service.
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 )
            {
                rms.BreakAssociation(
                    EnumHelper.GetGuidForEnum("DefaultPackageRuleForService"),
                    serviceId,
                    defaultPackageRuleIds );
            }
        }
        
        public void SetDefaultPackageRuleForService ( ElroLia.Service service, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token )
        {
            SetDefaultPackageRuleForServiceById( service.Id, defaultPackageRule.Id, nsName, token );
        }
        
        /// <summary>
        /// Replaces all default package rules of the service with the single childId. For example,
        /// with links to A and B, setting C breaks A and B and then forms C, which leaves only C.
        /// </summary>
        public void SetDefaultPackageRuleForServiceById ( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
    
            // Clears before forming, so this call can leave only one link even though Get returns
            // an array.
            ClearDefaultPackageRuleForServiceById(parentId, nsName, token);
    
            rms.FormAssociation(
                EnumHelper.GetGuidForEnum("DefaultPackageRuleForService"),
                parentId,
                new Guid[] { childId }
                );
        }
    
        /// <summary>
        /// The fetchDataWith value is passed through to ServiceHelper; the shown code does not
        /// check it.
        /// </summary>
        public SeverityRating[] GetSeverityRatingByIds ( Guid[] ids, SeverityRatingDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token )
        {
            return (SeverityRating[]) ServiceHelper.GetResourcesById (
                ids,
                fetchDataWith,
                typeof( ElroLia.SeverityRating ),
                nsName,
                token );
        }
    
        /// <summary>
        /// Fetches every severity rating, with the data classes chosen in fetchDataWith.
        /// </summary>
        public SeverityRating[] GetAllSeverityRatings ( SeverityRatingDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token )
        {
            return (SeverityRating[]) ServiceHelper.GetAllResourcesOfType(
                typeof( ElroLia.SeverityRating ),
                fetchDataWith,
                nsName,
                token );
        }
    
        /// <summary>
        /// Creates the rating if it has no Id yet, then writes its fields and any Audit rows, and
        /// returns its GUID. The caller's object is changed in place: it gets its new Id and
        /// creation info, and its dirty flags are cleared.
        /// </summary>
        public Guid SaveSeverityRating ( SeverityRating severityRating, string nsName, ProxySecurityToken token )
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token);
            
            bool newResource = false;
    
            // Guid.Empty marks an object that has never been saved, which decides between creating
            // it and updating it.
            if ( severityRating.Id.Equals(Guid.Empty) )
            {
                // A new resource sends its Audit rows even when they are not marked dirty, because
                // none of them have been stored yet.
                newResource = true;
                // CreateResource is only used to obtain the server-assigned Id and creation
                // fields; the full data is written later by SaveResource.
                SeverityRating tempSeverityRating = 
                    (SeverityRating) ServiceHelper.CreateResource(
                        severityRating.Name,
                        severityRating.Description,
                        severityRating.ParentFolderGUID,
                        typeof( ElroLia.SeverityRating ),
                        nsName,
                        token );
                    
                // The Id is set through SetProtectedInfo on the "_id" field, and the owner and
                // creation fields are copied from the created resource, so the object that is
                // saved next carries the new identity.
                severityRating.SetProtectedInfo("_id", tempSeverityRating.Id);
                severityRating.OwnerNSGUID = tempSeverityRating.OwnerNSGUID;
                severityRating.CreateDate = tempSeverityRating.CreateDate;
                severityRating.CreatedBy = tempSeverityRating.CreatedBy;
            }
    
            // The ResourceData is built after the Id is assigned, so the record built for a new
            // rating carries the new Id.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(severityRating);
            
            ArrayList classDataList = new ArrayList();
            ArrayList dataRowList = new ArrayList();
            
            // Audit rows are only sent when the array exists and the rating is either new or has
            // Audit marked dirty. For an existing rating with clean Audit rows, ClassData is sent
            // as an empty array.
            if (severityRating.Audit != null && (newResource || severityRating.IsDirty("Audit")))
            {
                Audit[] tempAuditArray = severityRating.Audit;
                DataClassData tempAuditClassData = new DataClassData();
                tempAuditClassData.DataClassName = "Audit";
                tempAuditClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Empties the row list so that only this data class's rows go into DataRows.
                dataRowList.Clear();
                foreach (Audit tempAudit in tempAuditArray)
                {
                    // Null entries are skipped. For example, an Audit array of three entries with
                    // one null gives two data rows.
                    if ( tempAudit != null )
                        dataRowList.Add(tempAudit.MyDataRow);
                }
                // ArrayList.ToArray with a type builds a typed array, so DataRows is a
                // DataClassRowData[] as the cast requires.
                tempAuditClassData.DataRows = (DataClassRowData[])(dataRowList.ToArray(typeof(DataClassRowData)));
                classDataList.Add( tempAuditClassData );
            }  
        
            // When no class data was added, this sets an empty array, not null.
            resourceData.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));
            
            ws.SaveResource(resourceData);
            
            // Dirty flags are cleared only after SaveResource returns. If the save throws, the
            // flags stay set and a retry sends the same Audit rows again.
            severityRating.ClearDirtyAttributes();
            
            // Returns the GUID held in the ResourceData, which for a new rating is the Id taken
            // from CreateResource.
            return resourceData.ResourceGUID;
        }
    
        /// <summary>
        /// Reads only severityRating.Id and deletes by that Id.
        /// </summary>
        public void DeleteSeverityRating ( SeverityRating severityRating, string nsName, ProxySecurityToken token )
        {
            DeleteSeverityRatingById( severityRating.Id, nsName, token );
        }
        
        /// <summary>
        /// Deletes by Id alone and does not first break the rating's links to inventory rules.
        /// </summary>
        public void DeleteSeverityRatingById ( Guid severityRatingId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
    
            rms.DeleteResource( severityRatingId );
        }
        
        /// <summary>
        /// Returns the single inventory rule linked to the rating as installed, or null if there is
        /// none.
        /// </summary>
        public InventoryRule GetIsInstalledForSeverityRating ( ElroLia.SeverityRating severityRating, string nsName, ProxySecurityToken token )
        {
            return GetIsInstalledForSeverityRatingById( severityRating.Id, nsName, token );
        }
        
        /// <summary>
        /// Fetches all linked rules, although this link is treated as single-valued.
        /// </summary>
        public InventoryRule GetIsInstalledForSeverityRatingById ( Guid severityRatingId, string nsName, ProxySecurityToken token )
        {
            InventoryRule[] mappings = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent (
                severityRatingId,
                "IsInstalledForSeverityRating",
                typeof( ElroLia.SeverityRating ),
                typeof( ElroLia.InventoryRule ),
                nsName,
                token );
    
            // Takes the first element when there are several links; with none it returns null
            // instead of throwing.
            if (mappings.Length > 0)
                return mappings[0];
            else
                return null;
        }
        
        public void ClearIsInstalledForSeverityRating ( ElroLia.SeverityRating severityRating, string nsName, ProxySecurityToken token )
        {
            ClearIsInstalledForSeverityRatingById( severityRating.Id, nsName, token );
        }
    
        /// <summary>
        /// Breaks the installed link only if Get finds one, and names only that one rule.
        /// </summary>
        public void ClearIsInstalledForSeverityRatingById ( Guid severityRatingId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
    
            // Since Get returns at most the first link, only that link is broken; other links of
            // this kind would stay.
            InventoryRule association = GetIsInstalledForSeverityRatingById(severityRatingId, nsName, token);
    
            if ( association != null )
            {
                rms.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsInstalledForSeverityRating"),
                    severityRatingId,
                    new Guid[] { association.Id } );
            }
        }
        
        public void SetIsInstalledForSeverityRating ( SeverityRating severityRating, InventoryRule isInstalled, string nsName, ProxySecurityToken token )
        {
            SetIsInstalledForSeverityRatingById( severityRating.Id, isInstalled.Id, nsName, token );
        }
    
        /// <summary>
        /// Replaces the rating's installed rule with childId by clearing and then forming, so the
        /// link stays single-valued.
        /// </summary>
        public void SetIsInstalledForSeverityRatingById ( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
    
            ClearIsInstalledForSeverityRatingById(parentId, nsName, token);
    
            rms.FormAssociation(
                EnumHelper.GetGuidForEnum("IsInstalledForSeverityRating"),
                parentId,
                new Guid[] { childId }
                );
        }
        
        public InventoryRule GetIsApplicableForSeverityRating ( ElroLia.SeverityRating severityRating, string nsName, ProxySecurityToken token )
        {
            return GetIsApplicableForSeverityRatingById( severityRating.Id, nsName, token );
        }
        
        /// <summary>
        /// Works like the installed lookup but uses the IsApplicableForSeverityRating link: it
        /// returns the first rule or null.
        /// </summary>
        public InventoryRule GetIsApplicableForSeverityRatingById ( Guid severityRatingId, string nsName, ProxySecurityToken token )
        {
            InventoryRule[] mappings = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent (
                severityRatingId,
                "IsApplicableForSeverityRating",
                typeof( ElroLia.SeverityRating ),
                typeof( ElroLia.InventoryRule ),
                nsName,
                token );
    
            if (mappings.Length > 0)
                return mappings[0];
            else
                return null;
        }
        
        public void ClearIsApplicableForSeverityRating ( ElroLia.SeverityRating severityRating, string nsName, ProxySecurityToken token )
        {
            ClearIsApplicableForSeverityRatingById( severityRating.Id, nsName, token );
        }
    
        /// <summary>
        /// Breaks the applicability link to the rule that Get returns; with none found, no call is
        /// made.
        /// </summary>
        public void ClearIsApplicableForSeverityRatingById ( Guid severityRatingId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
    
            InventoryRule association = GetIsApplicableForSeverityRatingById(severityRatingId, nsName, token);
    
            if ( association != null )
            {
                rms.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsApplicableForSeverityRating"),
                    severityRatingId,
                    new Guid[] { association.Id } );
            }
        }
        
        public void SetIsApplicableForSeverityRating ( SeverityRating severityRating, InventoryRule isApplicable, string nsName, ProxySecurityToken token )
        {
            SetIsApplicableForSeverityRatingById( severityRating.Id, isApplicable.Id, nsName, token );
        }
    
        /// <summary>
        /// Clears the current applicable rule and then links childId, so one rule stays linked.
        /// </summary>
        public void SetIsApplicableForSeverityRatingById ( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
    
            ClearIsApplicableForSeverityRatingById(parentId, nsName, token);
    
            rms.FormAssociation(
                EnumHelper.GetGuidForEnum("IsApplicableForSeverityRating"),
                parentId,
                new Guid[] { childId }
                );
        }
    
        /// <summary>
        /// Forwards severityRating.Id; a null rating throws before any lookup.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSeverityRating ( ElroLia.SeverityRating severityRating, string nsName, ProxySecurityToken token )
        {
            return GetDefaultPackageRuleForSeverityRatingById( severityRating.Id, nsName, token );
        }
    
        /// <summary>
        /// Returns all rules linked to the rating as default package rules; this link can hold
        /// several rules.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSeverityRatingById ( Guid severityRatingId, string nsName, ProxySecurityToken token )
        {
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent (
                severityRatingId,
                "DefaultPackageRuleForSeverityRating",
                typeof( ElroLia.SeverityRating ),
                typeof( ElroLia.InventoryRule ),
                nsName,
                token );
        }
        
        public void ClearDefaultPackageRuleForSeverityRating ( ElroLia.SeverityRating severityRating, string nsName, ProxySecurityToken token )
        {
            ClearDefaultPackageRuleForSeverityRatingById( severityRating.Id, nsName, token );
        }
        
        /// <summary>
        /// Reads every current default package rule and breaks all of them in one call; with none,
        /// it does nothing.
        /// </summary>
        public void ClearDefaultPackageRuleForSeverityRatingById ( Guid severityRatingId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            InventoryRule[] tempArray;
            
            tempArray = GetDefaultPackageRuleForSeverityRatingById( severityRatingId, nsName, token );
    
            if (tempArray != null && tempArray.Length > 0 )
            {
                rms.BreakAssociation(
                    EnumHelper.GetGuidForEnum("DefaultPackageRuleForSeverityRating"),
                    severityRatingId,
                    ServiceHelper.BuildGuidsFromResources(tempArray) );
            }
        }
    
        /// <summary>
        /// Removes only the links to the given rules, using their ids.
        /// </summary>
        public void RemoveDefaultPackageRuleForSeverityRating ( InventoryRule[] defaultPackageRule, ElroLia.SeverityRating severityRating, string nsName, ProxySecurityToken token )
        {
            RemoveDefaultPackageRuleForSeverityRatingById( ServiceHelper.BuildGuidsFromResources(defaultPackageRule), severityRating.Id, nsName, token );
        }
        
        /// <summary>
        /// Only the listed ids are unlinked; a null or empty list does nothing.
        /// </summary>
        public void RemoveDefaultPackageRuleForSeverityRatingById (Guid[] defaultPackageRuleIds, Guid severityRatingId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 )
            {
                rms.BreakAssociation(
                    EnumHelper.GetGuidForEnum("DefaultPackageRuleForSeverityRating"),
                    severityRatingId,
                    defaultPackageRuleIds );
            }
        }
        
        /// <summary>
        /// Forwards both Ids; the rule replaces every existing default package rule of the rating.
        /// </summary>
        public void SetDefaultPackageRuleForSeverityRating ( SeverityRating severityRating, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token )
        {
            SetDefaultPackageRuleForSeverityRatingById( severityRating.Id, defaultPackageRule.Id, nsName, token );
        }
        
        /// <summary>
        /// Clears all default package rules first, so afterwards childId is the only one.
        /// </summary>
        public void SetDefaultPackageRuleForSeverityRatingById ( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
    
            ClearDefaultPackageRuleForSeverityRatingById(parentId, nsName, token);
    
            rms.FormAssociation(
                EnumHelper.GetGuidForEnum("DefaultPackageRuleForSeverityRating"),
                parentId,
                new Guid[] { childId }
                );
        }
    
        /// <summary>
        /// Fetches sites by Id in the same way as GetSeverityRatingByIds, with the site data
        /// classes.
        /// </summary>
        public Site[] GetSiteByIds ( Guid[] ids, SiteDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token )
        {
            return (Site[]) ServiceHelper.GetResourcesById (
                ids,
                fetchDataWith,
                typeof( ElroLia.Site ),
                nsName,
                token );
        }
    
        /// <summary>
        /// Fetches every site together with the data classes asked for.
        /// </summary>
        public Site[] GetAllSites ( SiteDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token )
        {
            return (Site[]) ServiceHelper.GetAllResourcesOfType(
                typeof( ElroLia.Site ),
                fetchDataWith,
                nsName,
                token );
        }
    
        /// <summary>
        /// Follows the same steps as SaveSeverityRating. A site with an empty Id is created first
        /// to get its Id, then its fields and Audit rows are saved, its dirty flags are cleared and
        /// its GUID is returned.
        /// </summary>
        public Guid SaveSite ( Site site, string nsName, ProxySecurityToken token )
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token);
            
            bool newResource = false;
    
            // Guid.Empty means the site has not been saved yet, so it must be created first.
            if ( site.Id.Equals(Guid.Empty) )
            {
                newResource = true;
                Site tempSite = 
                    (Site) ServiceHelper.CreateResource(
                        site.Name,
                        site.Description,
                        site.ParentFolderGUID,
                        typeof( ElroLia.Site ),
                        nsName,
                        token );
                    
                // Copies the new identity and creation fields into the caller's site before the
                // ResourceData is built from it.
                site.SetProtectedInfo("_id", tempSite.Id);
                site.OwnerNSGUID = tempSite.OwnerNSGUID;
                site.CreateDate = tempSite.CreateDate;
                site.CreatedBy = tempSite.CreatedBy;
            }
    
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(site);
            
            ArrayList classDataList = new ArrayList();
            ArrayList dataRowList = new ArrayList();
            
            // Audit rows go out only for a new site or when Audit is dirty; null entries in the
            // array are left out.
            if (site.Audit != null && (newResource || site.IsDirty("Audit")))
            {
                Audit[] tempAuditArray = site.Audit;
                DataClassData tempAuditClassData = new DataClassData();
                tempAuditClassData.DataClassName = "Audit";
                tempAuditClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                dataRowList.Clear();
                foreach (Audit tempAudit in tempAuditArray)
                {
                    if ( tempAudit != null )
                        dataRowList.Add(tempAudit.MyDataRow);
                }
                tempAuditClassData.DataRows = (DataClassRowData[])(dataRowList.ToArray(typeof(DataClassRowData)));
                classDataList.Add( tempAuditClassData );
            }  
        
            resourceData.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));
            
            // SaveResource writes the fields and any Audit class data in one call.
            ws.SaveResource(resourceData);
            
            // Clears dirty flags only after a save that does not throw.
            site.ClearDirtyAttributes();
            
            return resourceData.ResourceGUID;
        }
    
        public void DeleteSite ( Site site, string nsName, ProxySecurityToken token )
        {
            DeleteSiteById( site.Id, nsName, token );
        }
        
        /// <summary>
        /// Deletes the site by Id and does not break its subnet or rule links first.
        /// </summary>
        public void DeleteSiteById ( Guid siteId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
    
            rms.DeleteResource( siteId );
        }
        
        /// <summary>
        /// Returns every subnet linked to the site; a site can have several.
        /// </summary>
        public Subnet[] GetSubnetForSite (Site site, string nsName, ProxySecurityToken token)
        {
            return GetSubnetForSiteById(site.Id, nsName, token);
        }
        
        /// <summary>
        /// Uses the "SubnetForSite" link, with Site as the parent type and Subnet as the child
        /// type.
        /// </summary>
        public Subnet[] GetSubnetForSiteById (Guid siteId, string nsName, ProxySecurityToken token)
        {
            return (Subnet[]) ServiceHelper.GetAssociatedResourcesForParent (
                siteId,
                "SubnetForSite",
                typeof( ElroLia.Site ),
                typeof( ElroLia.Subnet ),
                nsName,
                token );
        }
        
        public void ClearSubnetForSite (Site site, string nsName, ProxySecurityToken token)
        {
            ClearSubnetForSiteById(site.Id, nsName, token);
        }
        
        /// <summary>
        /// Unlinks every subnet currently linked to the site by reading them first and breaking
        /// them all at once.
        /// </summary>
        public void ClearSubnetForSiteById (Guid siteId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            Subnet[] tempArray;
            
            tempArray = GetSubnetForSiteById(siteId, nsName, token);
    
            // Skips the service call when the site has no subnets.
            if (tempArray != null && tempArray.Length > 0 )
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("SubnetForSite"),
                    siteId,
                    ServiceHelper.BuildGuidsFromResources(tempArray));
            }
        }
    
        /// <summary>
        /// Turns the subnet objects into ids and removes only those links.
        /// </summary>
        public void RemoveSubnetForSite (Subnet[] subnet, Site site, string nsName, ProxySecurityToken token)
        {
            RemoveSubnetForSiteById(ServiceHelper.BuildGuidsFromResources(subnet), site.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks only the listed subnet links. For example, with subnets S1, S2 and S3, removing
        /// [S2] leaves S1 and S3.
        /// </summary>
        public void RemoveSubnetForSiteById (Guid[] subnetIds, Guid siteId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            
            if (subnetIds != null && subnetIds.Length > 0 )
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("SubnetForSite"),
                    siteId,
                    subnetIds);
            }
        }
        
        public void SetSubnetForSite (Site site, Subnet subnet, string nsName, ProxySecurityToken token)
        {
            SetSubnetForSiteById(site.Id, subnet.Id, nsName, token);
        }
        
        /// <summary>
        /// Leaves the site with childId as its only subnet, because every subnet link is cleared
        /// first.
        /// </summary>
        public void SetSubnetForSiteById (Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
    
            // Without this clear, the new subnet would be added next to the existing ones instead
            // of replacing them.
            ClearSubnetForSiteById(parentId, nsName, token);
    
            rms.FormAssociation(EnumHelper.GetGuidForEnum("SubnetForSite"),
                parentId,
                new Guid[] { childId }
                );
        }
        
        public InventoryRule GetIsInstalledForSite ( ElroLia.Site site, string nsName, ProxySecurityToken token )
        {
            return GetIsInstalledForSiteById( site.Id, nsName, token );
        }
        
        /// <summary>
        /// Returns the site's first installed inventory rule, or null when there is none.
        /// </summary>
        public InventoryRule GetIsInstalledForSiteById ( Guid siteId, string nsName, ProxySecurityToken token )
        {
            InventoryRule[] mappings = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent (
                siteId,
                "IsInstalledForSite",
                typeof( ElroLia.Site ),
                typeof( ElroLia.InventoryRule ),
                nsName,
                token );
    
            // When there are several links, only the first is returned; an empty result gives
            // null.
            if (mappings.Length > 0)
                return mappings[0];
            else
                return null;
        }
        
        public void ClearIsInstalledForSite ( ElroLia.Site site, string nsName, ProxySecurityToken token )
        {
            ClearIsInstalledForSiteById( site.Id, nsName, token );
        }
    
        /// <summary>
        /// Breaks the link to the rule that Get returns; with none found, it makes no call.
        /// </summary>
        public void ClearIsInstalledForSiteById ( Guid siteId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
    
            InventoryRule association = GetIsInstalledForSiteById(siteId, nsName, token);
    
            if ( association != null )
            {
                rms.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsInstalledForSite"),
                    siteId,
                    new Guid[] { association.Id } );
            }
        }
        
        public void SetIsInstalledForSite ( Site site, InventoryRule isInstalled, string nsName, ProxySecurityToken token )
        {
            SetIsInstalledForSiteById( site.Id, isInstalled.Id, nsName, token );
        }
    
        /// <summary>
        /// Replaces the site's installed rule by clearing it and then linking childId.
        /// </summary>
        public void SetIsInstalledForSiteById ( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
    
            ClearIsInstalledForSiteById(parentId, nsName, token);
    
            rms.FormAssociation(
                EnumHelper.GetGuidForEnum("IsInstalledForSite"),
                parentId,
                new Guid[] { childId }
                );
        }
        
        public InventoryRule GetIsApplicableForSite ( ElroLia.Site site, string nsName, ProxySecurityToken token )
        {
            return GetIsApplicableForSiteById( site.Id, nsName, token );
        }
        
        /// <summary>
        /// Returns the site's first applicable inventory rule, or null.
        /// </summary>
        public InventoryRule GetIsApplicableForSiteById ( Guid siteId, string nsName, ProxySecurityToken token )
        {
            InventoryRule[] mappings = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent (
                siteId,
                "IsApplicableForSite",
                typeof( ElroLia.Site ),
                typeof( ElroLia.InventoryRule ),
                nsName,
                token );
    
            if (mappings.Length > 0)
                return mappings[0];
            else
                return null;
        }
        
        public void ClearIsApplicableForSite ( ElroLia.Site site, string nsName, ProxySecurityToken token )
        {
            ClearIsApplicableForSiteById( site.Id, nsName, token );
        }
    
        /// <summary>
        /// Breaks the applicability link only when one is found.
        /// </summary>
        public void ClearIsApplicableForSiteById ( Guid siteId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
    
            InventoryRule association = GetIsApplicableForSiteById(siteId, nsName, token);
    
            if ( association != null )
            {
                rms.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsApplicableForSite"),
                    siteId,
                    new Guid[] { association.Id } );
            }
        }
        
        public void SetIsApplicableForSite ( Site site, InventoryRule isApplicable, string nsName, ProxySecurityToken token )
        {
            SetIsApplicableForSiteById( site.Id, isApplicable.Id, nsName, token );
        }
    
        /// <summary>
        /// Clears the current applicable rule and then links childId, so one stays linked.
        /// </summary>
        public void SetIsApplicableForSiteById ( Guid parentId, Guid childId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
    
            ClearIsApplicableForSiteById(parentId, nsName, token);
    
            rms.FormAssociation(
                EnumHelper.GetGuidForEnum("IsApplicableForSite"),
                parentId,
                new Guid[] { childId }
                );
        }
    
        /// <summary>
        /// Forwards site.Id to read the site's default package rules.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSite ( ElroLia.Site site, string nsName, ProxySecurityToken token )
        {
            return GetDefaultPackageRuleForSiteById( site.Id, nsName, token );
        }
    
        /// <summary>
        /// Returns all rules linked to the site as default package rules; there can be more than
        /// one.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSiteById ( Guid siteId, string nsName, ProxySecurityToken token )
        {
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent (
                siteId,
                "DefaultPackageRuleForSite",
                typeof( ElroLia.Site ),
                typeof( ElroLia.InventoryRule ),
                nsName,
                token );
        }
        
        public void ClearDefaultPackageRuleForSite ( ElroLia.Site site, string nsName, ProxySecurityToken token )
        {
            ClearDefaultPackageRuleForSiteById( site.Id, nsName, token );
        }
        
        /// <summary>
        /// Breaks all current default package rule links of the site in one call; with none, it
        /// does nothing.
        /// </summary>
        public void ClearDefaultPackageRuleForSiteById ( Guid siteId, string nsName, ProxySecurityToken token )
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            InventoryRule[] tempArray;
            
            tempArray = GetDefaultPackageRuleForSiteById( siteId, nsName, token );
    
            if (tempArray != null && tempArray.Length > 0 )
            {
                rms.BreakAssociation(
                    EnumHelper.GetGuidForEnum("DefaultPackageRuleForSite"),
                    siteId,
                    ServiceHelper.BuildGuidsFromResources(tempArray) );
            }
        }
    
        /// <summary>
        /// Removes the links to the given rules only, using their ids.
        /// </summary>
        public void RemoveDefaultPackageRuleForSite ( InventoryRule[] defaultPackageRule, ElroLia.Site site, string nsName, ProxySecurityToken token )
        {
            RemoveDefaultPackageRuleForSiteById( ServiceHelper.BuildGuidsFromResources(defaultPackageRule), site.Id, nsName, token );
        }
        
        /// <summary>
        /// Breaks only the listed links; a null or empty id list makes no call.
        /// </summary>
        public void RemoveDefaultPackageRuleForSiteById (Guid[] defaultPackageRuleIds, Guid siteId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token);
            
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0 )
            {
                rms.BreakAssociation(
                    EnumHelper.GetGuidForEnum("DefaultPackageRuleForSite"),
                    siteId,
                    defaultPackageRuleIds );
            }
        }
    }
}
