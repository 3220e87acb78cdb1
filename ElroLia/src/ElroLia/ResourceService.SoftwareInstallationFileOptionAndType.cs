using System;
using System.Collections;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using LogicBase.Components.Default.Security;
    
    
    public partial class ResourceService {
        
        /// <summary>
        /// <para><i>Method:</i> SetIsInstalledForSoftwareInstallationFileById</para>
        /// </summary>
        /// <param name="parentId">GUID of an existing arSoftwareInstallationFile.</param>
        /// <param name="childId">GUID of an existing arInventoryRule.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void SetIsInstalledForSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // The association is cleared before the new link is formed, so the file keeps at most
            // one IsInstalled rule. Without this, a second rule would be added alongside the old
            // one, and the single-value getter would return only whichever comes first. If
            // FormAssociation then fails, the old link is already gone and the file has no rule.
            this.ClearIsInstalledForSoftwareInstallationFileById(parentId, nsName, token);
            // The enum name must match the association name used by the matching getter and clear,
            // or Set and Get would work on different associations.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareInstallationFile"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetIsApplicableForSoftwareInstallationFile</para>
        /// <para><i>Purpose:</i> Returns the resource attached to
        /// the SoftwareInstallationFile resource across the IsApplicableForSoftwareInstallationFile associaton.</para>
        /// </summary>
        /// <param name="softwareInstallationFile">A software.resources.SoftwareInstallationFile.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public InventoryRule GetIsApplicableForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token) {
            return this.GetIsApplicableForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetIsApplicableForSoftwareInstallationFileById</para>
        /// <para><i>Purpose:</i> Returns the resource attached to
        /// the SoftwareInstallationFile resource across the IsApplicableForSoftwareInstallationFile associaton.</para>
        /// </summary>
        /// <param name="softwareInstallationFileId">GUID of an existing arSoftwareInstallationFile.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public InventoryRule GetIsApplicableForSoftwareInstallationFileById(global::System.Guid softwareInstallationFileId, string nsName, ProxySecurityToken token) {
            // Only the first associated rule is returned. The Length check assumes the helper
            // returns an array, which may be empty, rather than null.
            InventoryRule[] arrayResult = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationFileId, "IsApplicableForSoftwareInstallationFile", typeof(SoftwareInstallationFile), typeof(InventoryRule), nsName, token)));
            if ((arrayResult.Length > 0)) {
                return arrayResult[0];
            }
            else {
                // Null means the file has no IsApplicable rule. Callers must check for it.
                return null;
            }
        }
        
        /// <summary>
        /// <para><i>Method:</i> ClearIsApplicableForSoftwareInstallationFile</para>
        /// <para><i>Purpose:</i> Clears any resource associated to the SoftwareInstallationFile
        /// resource across the IsApplicableForSoftwareInstallationFile association.</para>
        /// </summary>
        /// <param name="softwareInstallationFile">A software.resources.SoftwareInstallationFile.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void ClearIsApplicableForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token) {
            this.ClearIsApplicableForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> ClearIsApplicableForSoftwareInstallationFileById</para>
        /// <para><i>Purpose:</i> Clears any resource associated to the SoftwareInstallationFile
        /// resource across the IsApplicableForSoftwareInstallationFile association.</para>
        /// </summary>
        /// <param name="softwareInstallationFileId">GUID of an existing arSoftwareInstallationFile.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void ClearIsApplicableForSoftwareInstallationFileById(global::System.Guid softwareInstallationFileId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // The current rule is looked up first because BreakAssociation needs the child id.
            // When nothing is linked, the break is skipped and the call does nothing.
            InventoryRule theResourceAssociatedResource = this.GetIsApplicableForSoftwareInstallationFileById(softwareInstallationFileId, nsName, token);
            if ((theResourceAssociatedResource != null)) {
                // Only the first linked rule is unlinked. Set always clears before forming, which
                // keeps this to a single link.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareInstallationFile"), softwareInstallationFileId, new global::System.Guid[] {
                            theResourceAssociatedResource.Id});
            }
        }
        
        /// <summary>
        /// <para><i>Method:</i> SetIsApplicableForSoftwareInstallationFile</para>
        /// <para><i>Purpose:</i> Creates an IsApplicableForSoftwareInstallationFile association between a given
        /// SoftwareInstallationFile resource and a given InventoryRule resource.</para>
        /// </summary>
        /// <param name="softwareInstallationFile">A software.resources.SoftwareInstallationFile.</param>
        /// <param name="isApplicable">A software.resources.InventoryRule.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void SetIsApplicableForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, InventoryRule isApplicable, string nsName, ProxySecurityToken token) {
            // Both arguments are dereferenced for their Id, so a null file or rule throws before
            // any server call.
            this.SetIsApplicableForSoftwareInstallationFileById(softwareInstallationFile.Id, isApplicable.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> SetIsApplicableForSoftwareInstallationFileById</para>
        /// <para><i>Purpose:</i> Creates an IsApplicableForSoftwareInstallationFile association between a given
        /// SoftwareInstallationFile resource and a given InventoryRule resource.</para>
        /// </summary>
        /// <param name="parentId">GUID of an existing arSoftwareInstallationFile.</param>
        /// <param name="childId">GUID of an existing arInventoryRule.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void SetIsApplicableForSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // The existing link is cleared first so the association stays single-valued. If
            // FormAssociation fails afterwards, the file is left with no IsApplicable rule.
            this.ClearIsApplicableForSoftwareInstallationFileById(parentId, nsName, token);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareInstallationFile"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetDefaultPackageRuleForSoftwareInstallationFile</para>
        /// <para><i>Purpose:</i> Returns the resource attached to
        /// the SoftwareInstallationFile resource across the DefaultPackageRuleForSoftwareInstallationFile associaton.</para>
        /// </summary>
        /// <param name="softwareInstallationFile">A software.resources.SoftwareInstallationFile.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token) {
            return this.GetDefaultPackageRuleForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetDefaultPackageRuleForSoftwareInstallationFileById</para>
        /// <para><i>Purpose:</i> Returns the resource attached to
        /// the SoftwareInstallationFile resource across the DefaultPackageRuleForSoftwareInstallationFile associaton.</para>
        /// </summary>
        /// <param name="softwareInstallationFileId">GUID of an existing arSoftwareInstallationFile.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareInstallationFileById(global::System.Guid softwareInstallationFileId, string nsName, ProxySecurityToken token) {
            // This association can hold several rules, so the whole array is returned. It is not
            // reduced to its first element.
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationFileId, "DefaultPackageRuleForSoftwareInstallationFile", typeof(SoftwareInstallationFile), typeof(InventoryRule), nsName, token)));
        }
        
        /// <summary>
        /// <para><i>Method:</i> ClearDefaultPackageRuleForSoftwareInstallationFile</para>
        /// <para><i>Purpose:</i> Clears any resource associated to the SoftwareInstallationFile
        /// resource across the DefaultPackageRuleForSoftwareInstallationFile association.</para>
        /// </summary>
        /// <param name="softwareInstallationFile">A software.resources.SoftwareInstallationFile.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void ClearDefaultPackageRuleForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token) {
            this.ClearDefaultPackageRuleForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> ClearDefaultPackageRuleForSoftwareInstallationFileById</para>
        /// <para><i>Purpose:</i> Clears any resource associated to the SoftwareInstallationFile
        /// resource across the DefaultPackageRuleForSoftwareInstallationFile association.</para>
        /// </summary>
        /// <param name="softwareInstallationFileId">GUID of an existing arSoftwareInstallationFile.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void ClearDefaultPackageRuleForSoftwareInstallationFileById(global::System.Guid softwareInstallationFileId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Every currently linked default package rule is fetched, so the clear removes all of
            // them in one BreakAssociation call.
            InventoryRule[] theResourceAssociatedResource = this.GetDefaultPackageRuleForSoftwareInstallationFileById(softwareInstallationFileId, nsName, token);
            // Both null and empty results skip the server call, so clearing a file with no rules
            // does nothing.
            if (theResourceAssociatedResource != null && theResourceAssociatedResource.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareInstallationFile"), softwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(theResourceAssociatedResource));
            }
        }
        
        /// <summary>
        /// <para><i>Method:</i> RemoveDefaultPackageRuleForSoftwareInstallationFile</para>
        /// <para><i>Purpose:</i> Removes a DefaultPackageRuleForSoftwareInstallationFile association with a certain resource.</para>
        /// </summary>
        /// <param name="defaultPackageRule">A software.resources.InventoryRule.</param>
        /// <param name="softwareInstallationFile">A software.resources.SoftwareInstallationFile.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void RemoveDefaultPackageRuleForSoftwareInstallationFile(InventoryRule[] defaultPackageRule, SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token) {
            // BuildGuidsFromResources turns the rule objects into the id array. The file is
            // dereferenced for its Id, so a null file throws.
            this.RemoveDefaultPackageRuleForSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareInstallationFile.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> RemoveDefaultPackageRuleForSoftwareInstallationFileById</para>
        /// <para><i>Purpose:</i> Removes a DefaultPackageRuleForSoftwareInstallationFile association with a certain resource.</para>
        /// </summary>
        /// <param name="defaultPackageRuleIds">GUID of an existing arInventoryRule.</param>
        /// <param name="softwareInstallationFileId">GUID of an existing arSoftwareInstallationFile.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void RemoveDefaultPackageRuleForSoftwareInstallationFileById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid softwareInstallationFileId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Removal touches only the listed ids, unlike Clear, which removes every link. A null
            // or empty list makes no server call.
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareInstallationFile"), softwareInstallationFileId, defaultPackageRuleIds);
            }
        }
        
        /// <summary>
        /// <para><i>Method:</i> SetDefaultPackageRuleForSoftwareInstallationFile</para>
        /// <para><i>Purpose:</i> Creates an DefaultPackageRuleForSoftwareInstallationFile association between a given
        /// SoftwareInstallationFile resource and a given InventoryRule resource.</para>
        /// </summary>
        /// <param name="softwareInstallationFile">A software.resources.SoftwareInstallationFile.</param>
        /// <param name="defaultPackageRule">A software.resources.InventoryRule.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void SetDefaultPackageRuleForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token) {
            this.SetDefaultPackageRuleForSoftwareInstallationFileById(softwareInstallationFile.Id, defaultPackageRule.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> SetDefaultPackageRuleForSoftwareInstallationFileById</para>
        /// <para><i>Purpose:</i> Creates an DefaultPackageRuleForSoftwareInstallationFile association between a given
        /// SoftwareInstallationFile resource and a given InventoryRule resource.</para>
        /// </summary>
        /// <param name="parentId">GUID of an existing arSoftwareInstallationFile.</param>
        /// <param name="childId">GUID of an existing arInventoryRule.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void SetDefaultPackageRuleForSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Every existing default package rule is removed before the new one is formed. After
            // Set, the file has exactly one default package rule, even if it had several before.
            // If FormAssociation fails, the file is left with none.
            this.ClearDefaultPackageRuleForSoftwareInstallationFileById(parentId, nsName, token);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareInstallationFile"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetSoftwareInstallationOptionByIds</para>
        /// <para><i>Purpose:</i> returns an array of SoftwareInstallationOption objects</para>
        /// </summary>
        /// <returns>SoftwareInstallationOption[]</returns>
        /// <param name="ids">
        ///       GUID[] of arSoftwareInstallationOption resources in the environment
        ///    </param>
        /// <param name="fetchDataWith">
        ///       SoftwareInstallationOptionDataClasses[] member listing data relationships to pull back with the
        ///       fetched resources
        ///    </param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public SoftwareInstallationOption[] GetSoftwareInstallationOptionByIds(global::System.Guid[] ids, SoftwareInstallationOptionDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            // The fetchDataWith values choose which data classes are loaded with each option.
            // Classes not listed are not filled in on the returned objects.
            return ((SoftwareInstallationOption[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(SoftwareInstallationOption), nsName, token)));
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetAllSoftwareInstallationOptions</para>
        /// <para><i>Purpose:</i> returns an array of all SoftwareInstallationOption objects</para>
        /// </summary>
        /// <returns>SoftwareInstallationOption[]</returns>
        /// <param name="fetchDataWith">
        ///       SoftwareInstallationOptionDataClasses[] member listing data relationships to pull back with the
        ///       fetched resources
        ///    </param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public SoftwareInstallationOption[] GetAllSoftwareInstallationOptions(SoftwareInstallationOptionDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            // This returns every option of this resource type in the environment named by nsName,
            // loaded with the data classes in fetchDataWith.
            return ((SoftwareInstallationOption[])(ServiceHelper.GetAllResourcesOfType(typeof(SoftwareInstallationOption), fetchDataWith, nsName, token)));
        }
        
        /// <summary>
        /// <para><i>Method:</i> SaveSoftwareInstallationOption</para>
        /// <para><i>Purpose:</i> Saves the supplied SoftwareInstallationOption to the DB.</para>
        /// </summary>
        /// <returns>Resource GUID for the SoftwareInstallationOption object.</returns>
        /// <param name="softwareInstallationOption">
        ///       An instance of the SoftwareInstallationOption WS datatype.
        ///    </param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public global::System.Guid SaveSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            bool newResourceFlag = false;
            if ((softwareInstallationOption.Id == global::System.Guid.Empty)) {
                // An empty Id is the only signal that the option is new. The resource is created
                // first so the server can assign its GUID, and everything after this block treats
                // the object as already existing.
                newResourceFlag = true;
                SoftwareInstallationOption tempResource = ((SoftwareInstallationOption)(ServiceHelper.CreateResource(softwareInstallationOption.Name, softwareInstallationOption.Description, softwareInstallationOption.ParentFolderGUID, typeof(SoftwareInstallationOption), nsName, token)));
                // The id goes in through SetProtectedInfo rather than a property setter.
                // CreateResourceDataFromResource, called next, then builds the save payload for
                // the resource that was just created instead of an unsaved one.
                softwareInstallationOption.SetProtectedInfo("_id", tempResource.Id);
                // Owner, create date and creator are copied from the server's copy. The full save
                // that follows would otherwise send the caller's values for these fields, which
                // are unset on a new object.
                softwareInstallationOption.OwnerNSGUID = tempResource.OwnerNSGUID;
                softwareInstallationOption.CreateDate = tempResource.CreateDate;
                softwareInstallationOption.CreatedBy = tempResource.CreatedBy;
            }
            // This has to run after the new-resource block. Otherwise the payload would carry an
            // empty resource GUID.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(softwareInstallationOption);
            ArrayList resourceClassList = new ArrayList();
            ArrayList auditRowList = new ArrayList();
            // Audit rows are sent only when the Audit array is non-null and either the resource is
            // new or Audit is marked dirty. A new resource always sends its audit rows, even if
            // nothing was flagged dirty. When the condition fails, no Audit data class is attached
            // to the save at all.
            if ((softwareInstallationOption.Audit != null) && (newResourceFlag || softwareInstallationOption.IsDirty("Audit"))) {
                Audit[] tempAuditArray = softwareInstallationOption.Audit;
                DataClassData auditClass = new DataClassData();
                auditClass.DataClassName = "Audit";
                auditClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // The row list starts empty here. The Clear keeps a single Audit class holding
                // only the rows from this pass.
                auditRowList.Clear();
                Audit[] localObjectAudit = tempAuditArray;
                for (int objectCounterAudit = 0; (objectCounterAudit < localObjectAudit.Length); objectCounterAudit = (objectCounterAudit + 1)) {
                    Audit tempAudit = localObjectAudit[objectCounterAudit];
                    // Null entries are skipped, so the row count can be lower than the array
                    // length. For example, an Audit array of 3 entries with one null sends 2 rows.
                    if ((tempAudit != null)) auditRowList.Add(tempAudit.MyDataRow);
                }
                // The typed ToArray call requires every collected item to be a DataClassRowData. A
                // MyDataRow of any other type would make it throw.
                auditClass.DataRows = ((DataClassRowData[])(auditRowList.ToArray(typeof(DataClassRowData))));
                resourceClassList.Add(auditClass);
            }
            // ClassData is always assigned. When audit is not sent it is an empty array, not null.
            resourceData.ClassData = ((DataClassData[])(resourceClassList.ToArray(typeof(DataClassData))));
            // If SaveResource throws, the statements below never run. The dirty flags stay set, so
            // a retry resends the same changes. For a new option, the resource created above
            // already exists and its id is already on the object, so a retry takes the update
            // path.
            resourceModelService.SaveResource(resourceData);
            // Dirty flags are cleared only after a successful save. A later save of the same
            // object then sends audit rows only if Audit is changed again.
            softwareInstallationOption.ClearDirtyAttributes();
            // For a new option this is the GUID assigned during creation. For an existing one it
            // is the id the caller supplied.
            return resourceData.ResourceGUID;
        }
        
        /// <summary>
        /// <para><i>Method:</i> DeleteSoftwareInstallationOption</para>
        /// <para><i>Purpose:</i> Deletes the supplied SoftwareInstallationOption object from the DB.</para>
        /// </summary>
        /// <returns>None.</returns>
        /// <param name="softwareInstallationOption">
        ///       An instance of the SoftwareInstallationOption WS datatype.
        ///    </param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void DeleteSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token) {
            // The option is dereferenced for its Id, so a null argument throws before any server
            // call.
            this.DeleteSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> DeleteSoftwareInstallationOptionById</para>
        /// <para><i>Purpose:</i> Deletes the supplied arSoftwareInstallationOption from the DB.</para>
        /// </summary>
        /// <returns>None.</returns>
        /// <param name="softwareInstallationOptionId">
        ///       GUID of an existing arSoftwareInstallationOption resource.
        ///    </param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void DeleteSoftwareInstallationOptionById(global::System.Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // The delete goes straight to the service by id. No associations are cleared here
            // first.
            resourceModelService.DeleteResource(softwareInstallationOptionId);
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetIsInstalledForSoftwareInstallationOption</para>
        /// <para><i>Purpose:</i> Returns the resource attached to
        /// the SoftwareInstallationOption resource across the IsInstalledForSoftwareInstallationOption associaton.</para>
        /// </summary>
        /// <param name="softwareInstallationOption">A software.resources.SoftwareInstallationOption.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public InventoryRule GetIsInstalledForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token) {
            return this.GetIsInstalledForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetIsInstalledForSoftwareInstallationOptionById</para>
        /// <para><i>Purpose:</i> Returns the resource attached to
        /// the SoftwareInstallationOption resource across the IsInstalledForSoftwareInstallationOption associaton.</para>
        /// </summary>
        /// <param name="softwareInstallationOptionId">GUID of an existing arSoftwareInstallationOption.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public InventoryRule GetIsInstalledForSoftwareInstallationOptionById(global::System.Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token) {
            // Only the first associated rule is used. The Length check assumes the helper returns
            // an array, possibly empty, rather than null.
            InventoryRule[] arrayResult = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationOptionId, "IsInstalledForSoftwareInstallationOption", typeof(SoftwareInstallationOption), typeof(InventoryRule), nsName, token)));
            if ((arrayResult.Length > 0)) {
                return arrayResult[0];
            }
            else {
                // Null means the option has no IsInstalled rule.
                return null;
            }
        }
        
        /// <summary>
        /// <para><i>Method:</i> ClearIsInstalledForSoftwareInstallationOption</para>
        /// <para><i>Purpose:</i> Clears any resource associated to the SoftwareInstallationOption
        /// resource across the IsInstalledForSoftwareInstallationOption association.</para>
        /// </summary>
        /// <param name="softwareInstallationOption">A software.resources.SoftwareInstallationOption.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void ClearIsInstalledForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token) {
            this.ClearIsInstalledForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> ClearIsInstalledForSoftwareInstallationOptionById</para>
        /// <para><i>Purpose:</i> Clears any resource associated to the SoftwareInstallationOption
        /// resource across the IsInstalledForSoftwareInstallationOption association.</para>
        /// </summary>
        /// <param name="softwareInstallationOptionId">GUID of an existing arSoftwareInstallationOption.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void ClearIsInstalledForSoftwareInstallationOptionById(global::System.Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // The current rule is looked up because BreakAssociation needs its id. When nothing is
            // linked, the call does nothing.
            InventoryRule theResourceAssociatedResource = this.GetIsInstalledForSoftwareInstallationOptionById(softwareInstallationOptionId, nsName, token);
            if ((theResourceAssociatedResource != null)) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareInstallationOption"), softwareInstallationOptionId, new global::System.Guid[] {
                            theResourceAssociatedResource.Id});
            }
        }
        
        /// <summary>
        /// <para><i>Method:</i> SetIsInstalledForSoftwareInstallationOption</para>
        /// <para><i>Purpose:</i> Creates an IsInstalledForSoftwareInstallationOption association between a given
        /// SoftwareInstallationOption resource and a given InventoryRule resource.</para>
        /// </summary>
        /// <param name="softwareInstallationOption">A software.resources.SoftwareInstallationOption.</param>
        /// <param name="isInstalled">A software.resources.InventoryRule.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void SetIsInstalledForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, InventoryRule isInstalled, string nsName, ProxySecurityToken token) {
            this.SetIsInstalledForSoftwareInstallationOptionById(softwareInstallationOption.Id, isInstalled.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> SetIsInstalledForSoftwareInstallationOptionById</para>
        /// <para><i>Purpose:</i> Creates an IsInstalledForSoftwareInstallationOption association between a given
        /// SoftwareInstallationOption resource and a given InventoryRule resource.</para>
        /// </summary>
        /// <param name="parentId">GUID of an existing arSoftwareInstallationOption.</param>
        /// <param name="childId">GUID of an existing arInventoryRule.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void SetIsInstalledForSoftwareInstallationOptionById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // The existing link is cleared first so the option keeps at most one IsInstalled rule.
            // If FormAssociation fails, the option is left with none.
            this.ClearIsInstalledForSoftwareInstallationOptionById(parentId, nsName, token);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareInstallationOption"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetIsApplicableForSoftwareInstallationOption</para>
        /// <para><i>Purpose:</i> Returns the resource attached to
        /// the SoftwareInstallationOption resource across the IsApplicableForSoftwareInstallationOption associaton.</para>
        /// </summary>
        /// <param name="softwareInstallationOption">A software.resources.SoftwareInstallationOption.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public InventoryRule GetIsApplicableForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token) {
            return this.GetIsApplicableForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetIsApplicableForSoftwareInstallationOptionById</para>
        /// <para><i>Purpose:</i> Returns the resource attached to
        /// the SoftwareInstallationOption resource across the IsApplicableForSoftwareInstallationOption associaton.</para>
        /// </summary>
        /// <param name="softwareInstallationOptionId">GUID of an existing arSoftwareInstallationOption.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public InventoryRule GetIsApplicableForSoftwareInstallationOptionById(global::System.Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token) {
            // Only the first associated rule is returned, and an empty result gives null.
            InventoryRule[] arrayResult = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationOptionId, "IsApplicableForSoftwareInstallationOption", typeof(SoftwareInstallationOption), typeof(InventoryRule), nsName, token)));
            if ((arrayResult.Length > 0)) {
                return arrayResult[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// <para><i>Method:</i> ClearIsApplicableForSoftwareInstallationOption</para>
        /// <para><i>Purpose:</i> Clears any resource associated to the SoftwareInstallationOption
        /// resource across the IsApplicableForSoftwareInstallationOption association.</para>
        /// </summary>
        /// <param name="softwareInstallationOption">A software.resources.SoftwareInstallationOption.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void ClearIsApplicableForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token) {
            this.ClearIsApplicableForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> ClearIsApplicableForSoftwareInstallationOptionById</para>
        /// <para><i>Purpose:</i> Clears any resource associated to the SoftwareInstallationOption
        /// resource across the IsApplicableForSoftwareInstallationOption association.</para>
        /// </summary>
        /// <param name="softwareInstallationOptionId">GUID of an existing arSoftwareInstallationOption.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void ClearIsApplicableForSoftwareInstallationOptionById(global::System.Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // The current rule is looked up for its id. The break is skipped when nothing is
            // linked.
            InventoryRule theResourceAssociatedResource = this.GetIsApplicableForSoftwareInstallationOptionById(softwareInstallationOptionId, nsName, token);
            if ((theResourceAssociatedResource != null)) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareInstallationOption"), softwareInstallationOptionId, new global::System.Guid[] {
                            theResourceAssociatedResource.Id});
            }
        }
        
        /// <summary>
        /// <para><i>Method:</i> SetIsApplicableForSoftwareInstallationOption</para>
        /// <para><i>Purpose:</i> Creates an IsApplicableForSoftwareInstallationOption association between a given
        /// SoftwareInstallationOption resource and a given InventoryRule resource.</para>
        /// </summary>
        /// <param name="softwareInstallationOption">A software.resources.SoftwareInstallationOption.</param>
        /// <param name="isApplicable">A software.resources.InventoryRule.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void SetIsApplicableForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, InventoryRule isApplicable, string nsName, ProxySecurityToken token) {
            this.SetIsApplicableForSoftwareInstallationOptionById(softwareInstallationOption.Id, isApplicable.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> SetIsApplicableForSoftwareInstallationOptionById</para>
        /// <para><i>Purpose:</i> Creates an IsApplicableForSoftwareInstallationOption association between a given
        /// SoftwareInstallationOption resource and a given InventoryRule resource.</para>
        /// </summary>
        /// <param name="parentId">GUID of an existing arSoftwareInstallationOption.</param>
        /// <param name="childId">GUID of an existing arInventoryRule.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void SetIsApplicableForSoftwareInstallationOptionById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Clearing before forming keeps IsApplicable single-valued. If FormAssociation fails,
            // the old link is already gone.
            this.ClearIsApplicableForSoftwareInstallationOptionById(parentId, nsName, token);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareInstallationOption"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetDefaultPackageRuleForSoftwareInstallationOption</para>
        /// <para><i>Purpose:</i> Returns the resource attached to
        /// the SoftwareInstallationOption resource across the DefaultPackageRuleForSoftwareInstallationOption associaton.</para>
        /// </summary>
        /// <param name="softwareInstallationOption">A software.resources.SoftwareInstallationOption.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token) {
            return this.GetDefaultPackageRuleForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetDefaultPackageRuleForSoftwareInstallationOptionById</para>
        /// <para><i>Purpose:</i> Returns the resource attached to
        /// the SoftwareInstallationOption resource across the DefaultPackageRuleForSoftwareInstallationOption associaton.</para>
        /// </summary>
        /// <param name="softwareInstallationOptionId">GUID of an existing arSoftwareInstallationOption.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareInstallationOptionById(global::System.Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token) {
            // This association can hold several rules, so the full array is returned.
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationOptionId, "DefaultPackageRuleForSoftwareInstallationOption", typeof(SoftwareInstallationOption), typeof(InventoryRule), nsName, token)));
        }
        
        /// <summary>
        /// <para><i>Method:</i> ClearDefaultPackageRuleForSoftwareInstallationOption</para>
        /// <para><i>Purpose:</i> Clears any resource associated to the SoftwareInstallationOption
        /// resource across the DefaultPackageRuleForSoftwareInstallationOption association.</para>
        /// </summary>
        /// <param name="softwareInstallationOption">A software.resources.SoftwareInstallationOption.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void ClearDefaultPackageRuleForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token) {
            this.ClearDefaultPackageRuleForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> ClearDefaultPackageRuleForSoftwareInstallationOptionById</para>
        /// <para><i>Purpose:</i> Clears any resource associated to the SoftwareInstallationOption
        /// resource across the DefaultPackageRuleForSoftwareInstallationOption association.</para>
        /// </summary>
        /// <param name="softwareInstallationOptionId">GUID of an existing arSoftwareInstallationOption.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void ClearDefaultPackageRuleForSoftwareInstallationOptionById(global::System.Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            InventoryRule[] theResourceAssociatedResource = this.GetDefaultPackageRuleForSoftwareInstallationOptionById(softwareInstallationOptionId, nsName, token);
            // Both null and empty results skip the server call. Otherwise every linked rule is
            // unlinked together.
            if (theResourceAssociatedResource != null && theResourceAssociatedResource.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareInstallationOption"), softwareInstallationOptionId, ServiceHelper.BuildGuidsFromResources(theResourceAssociatedResource));
            }
        }
        
        /// <summary>
        /// <para><i>Method:</i> RemoveDefaultPackageRuleForSoftwareInstallationOption</para>
        /// <para><i>Purpose:</i> Removes a DefaultPackageRuleForSoftwareInstallationOption association with a certain resource.</para>
        /// </summary>
        /// <param name="defaultPackageRule">A software.resources.InventoryRule.</param>
        /// <param name="softwareInstallationOption">A software.resources.SoftwareInstallationOption.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void RemoveDefaultPackageRuleForSoftwareInstallationOption(InventoryRule[] defaultPackageRule, SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token) {
            this.RemoveDefaultPackageRuleForSoftwareInstallationOptionById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareInstallationOption.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> RemoveDefaultPackageRuleForSoftwareInstallationOptionById</para>
        /// <para><i>Purpose:</i> Removes a DefaultPackageRuleForSoftwareInstallationOption association with a certain resource.</para>
        /// </summary>
        /// <param name="defaultPackageRuleIds">GUID of an existing arInventoryRule.</param>
        /// <param name="softwareInstallationOptionId">GUID of an existing arSoftwareInstallationOption.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void RemoveDefaultPackageRuleForSoftwareInstallationOptionById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Only the listed ids are unlinked. A null or empty list makes no server call.
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareInstallationOption"), softwareInstallationOptionId, defaultPackageRuleIds);
            }
        }
        
        /// <summary>
        /// <para><i>Method:</i> SetDefaultPackageRuleForSoftwareInstallationOption</para>
        /// <para><i>Purpose:</i> Creates an DefaultPackageRuleForSoftwareInstallationOption association between a given
        /// SoftwareInstallationOption resource and a given InventoryRule resource.</para>
        /// </summary>
        /// <param name="softwareInstallationOption">A software.resources.SoftwareInstallationOption.</param>
        /// <param name="defaultPackageRule">A software.resources.InventoryRule.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void SetDefaultPackageRuleForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token) {
            this.SetDefaultPackageRuleForSoftwareInstallationOptionById(softwareInstallationOption.Id, defaultPackageRule.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> SetDefaultPackageRuleForSoftwareInstallationOptionById</para>
        /// <para><i>Purpose:</i> Creates an DefaultPackageRuleForSoftwareInstallationOption association between a given
        /// SoftwareInstallationOption resource and a given InventoryRule resource.</para>
        /// </summary>
        /// <param name="parentId">GUID of an existing arSoftwareInstallationOption.</param>
        /// <param name="childId">GUID of an existing arInventoryRule.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void SetDefaultPackageRuleForSoftwareInstallationOptionById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // All existing default package rules are removed first, so afterwards the option has
            // exactly this one rule. If FormAssociation fails, it has none.
            this.ClearDefaultPackageRuleForSoftwareInstallationOptionById(parentId, nsName, token);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareInstallationOption"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetSoftwareInstallationTypeByIds</para>
        /// <para><i>Purpose:</i> returns an array of SoftwareInstallationType objects</para>
        /// </summary>
        /// <returns>SoftwareInstallationType[]</returns>
        /// <param name="ids">
        ///       GUID[] of arSoftwareInstallationType resources in the environment
        ///    </param>
        /// <param name="fetchDataWith">
        ///       SoftwareInstallationTypeDataClasses[] member listing data relationships to pull back with the
        ///       fetched resources
        ///    </param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public SoftwareInstallationType[] GetSoftwareInstallationTypeByIds(global::System.Guid[] ids, SoftwareInstallationTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            // The fetchDataWith values choose which data classes are loaded with each type.
            return ((SoftwareInstallationType[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(SoftwareInstallationType), nsName, token)));
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetAllSoftwareInstallationTypes</para>
        /// <para><i>Purpose:</i> returns an array of all SoftwareInstallationType objects</para>
        /// </summary>
        /// <returns>SoftwareInstallationType[]</returns>
        /// <param name="fetchDataWith">
        ///       SoftwareInstallationTypeDataClasses[] member listing data relationships to pull back with the
        ///       fetched resources
        ///    </param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public SoftwareInstallationType[] GetAllSoftwareInstallationTypes(SoftwareInstallationTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            return ((SoftwareInstallationType[])(ServiceHelper.GetAllResourcesOfType(typeof(SoftwareInstallationType), fetchDataWith, nsName, token)));
        }
        
        /// <summary>
        /// <para><i>Method:</i> SaveSoftwareInstallationType</para>
        /// <para><i>Purpose:</i> Saves the supplied SoftwareInstallationType to the DB.</para>
        /// </summary>
        /// <returns>Resource GUID for the SoftwareInstallationType object.</returns>
        /// <param name="softwareInstallationType">
        ///       An instance of the SoftwareInstallationType WS datatype.
        ///    </param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public global::System.Guid SaveSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            bool newResourceFlag = false;
            if ((softwareInstallationType.Id == global::System.Guid.Empty)) {
                // An empty Id is the only signal that the type is new. The resource is created
                // first so the server can assign its GUID, and everything after this block treats
                // the object as already existing.
                newResourceFlag = true;
                SoftwareInstallationType tempResource = ((SoftwareInstallationType)(ServiceHelper.CreateResource(softwareInstallationType.Name, softwareInstallationType.Description, softwareInstallationType.ParentFolderGUID, typeof(SoftwareInstallationType), nsName, token)));
                // The id goes in through SetProtectedInfo rather than a property setter.
                // CreateResourceDataFromResource, called next, then builds the save payload for
                // the resource that was just created.
                softwareInstallationType.SetProtectedInfo("_id", tempResource.Id);
                // Owner, create date and creator are copied from the server's copy. The full save
                // that follows would otherwise send the caller's unset values for these fields.
                softwareInstallationType.OwnerNSGUID = tempResource.OwnerNSGUID;
                softwareInstallationType.CreateDate = tempResource.CreateDate;
                softwareInstallationType.CreatedBy = tempResource.CreatedBy;
            }
            // This has to run after the new-resource block. Otherwise the payload would carry an
            // empty resource GUID.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(softwareInstallationType);
            ArrayList resourceClassList = new ArrayList();
            ArrayList auditRowList = new ArrayList();
            // Audit rows are sent only when the Audit array is non-null and either the resource is
            // new or Audit is marked dirty. When the condition fails, no Audit data class is
            // attached to the save.
            if ((softwareInstallationType.Audit != null) && (newResourceFlag || softwareInstallationType.IsDirty("Audit"))) {
                Audit[] tempAuditArray = softwareInstallationType.Audit;
                DataClassData auditClass = new DataClassData();
                auditClass.DataClassName = "Audit";
                auditClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                auditRowList.Clear();
                Audit[] localObjectAudit = tempAuditArray;
                for (int objectCounterAudit = 0; (objectCounterAudit < localObjectAudit.Length); objectCounterAudit = (objectCounterAudit + 1)) {
                    Audit tempAudit = localObjectAudit[objectCounterAudit];
                    // Null entries are skipped. For example, 4 entries with 2 nulls send 2 rows.
                    if ((tempAudit != null)) auditRowList.Add(tempAudit.MyDataRow);
                }
                auditClass.DataRows = ((DataClassRowData[])(auditRowList.ToArray(typeof(DataClassRowData))));
                resourceClassList.Add(auditClass);
            }
            // ClassData is always assigned. When audit is not sent it is an empty array, not null.
            resourceData.ClassData = ((DataClassData[])(resourceClassList.ToArray(typeof(DataClassData))));
            // If SaveResource throws, the dirty flags below stay set, so a retry resends the same
            // changes. A new type already has its created id at this point, so a retry takes the
            // update path.
            resourceModelService.SaveResource(resourceData);
            // Dirty flags are cleared only after the save returns. A later save then sends audit
            // rows only if Audit is changed again.
            softwareInstallationType.ClearDirtyAttributes();
            // For a new type this is the GUID assigned during creation. For an existing one it is
            // the id the caller supplied.
            return resourceData.ResourceGUID;
        }
        
        /// <summary>
        /// <para><i>Method:</i> DeleteSoftwareInstallationType</para>
        /// <para><i>Purpose:</i> Deletes the supplied SoftwareInstallationType object from the DB.</para>
        /// </summary>
        /// <returns>None.</returns>
        /// <param name="softwareInstallationType">
        ///       An instance of the SoftwareInstallationType WS datatype.
        ///    </param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void DeleteSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token) {
            this.DeleteSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> DeleteSoftwareInstallationTypeById</para>
        /// <para><i>Purpose:</i> Deletes the supplied arSoftwareInstallationType from the DB.</para>
        /// </summary>
        /// <returns>None.</returns>
        /// <param name="softwareInstallationTypeId">
        ///       GUID of an existing arSoftwareInstallationType resource.
        ///    </param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void DeleteSoftwareInstallationTypeById(global::System.Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // The delete goes straight to the service by id. No associations are cleared here
            // first.
            resourceModelService.DeleteResource(softwareInstallationTypeId);
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetIsInstalledForSoftwareInstallationType</para>
        /// <para><i>Purpose:</i> Returns the resource attached to
        /// the SoftwareInstallationType resource across the IsInstalledForSoftwareInstallationType associaton.</para>
        /// </summary>
        /// <param name="softwareInstallationType">A software.resources.SoftwareInstallationType.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public InventoryRule GetIsInstalledForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token) {
            return this.GetIsInstalledForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetIsInstalledForSoftwareInstallationTypeById</para>
        /// <para><i>Purpose:</i> Returns the resource attached to
        /// the SoftwareInstallationType resource across the IsInstalledForSoftwareInstallationType associaton.</para>
        /// </summary>
        /// <param name="softwareInstallationTypeId">GUID of an existing arSoftwareInstallationType.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public InventoryRule GetIsInstalledForSoftwareInstallationTypeById(global::System.Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token) {
            // Only the first associated rule is returned. The Length check assumes the helper
            // returns an array, possibly empty, rather than null.
            InventoryRule[] arrayResult = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationTypeId, "IsInstalledForSoftwareInstallationType", typeof(SoftwareInstallationType), typeof(InventoryRule), nsName, token)));
            if ((arrayResult.Length > 0)) {
                return arrayResult[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// <para><i>Method:</i> ClearIsInstalledForSoftwareInstallationType</para>
        /// <para><i>Purpose:</i> Clears any resource associated to the SoftwareInstallationType
        /// resource across the IsInstalledForSoftwareInstallationType association.</para>
        /// </summary>
        /// <param name="softwareInstallationType">A software.resources.SoftwareInstallationType.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void ClearIsInstalledForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token) {
            this.ClearIsInstalledForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> ClearIsInstalledForSoftwareInstallationTypeById</para>
        /// <para><i>Purpose:</i> Clears any resource associated to the SoftwareInstallationType
        /// resource across the IsInstalledForSoftwareInstallationType association.</para>
        /// </summary>
        /// <param name="softwareInstallationTypeId">GUID of an existing arSoftwareInstallationType.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void ClearIsInstalledForSoftwareInstallationTypeById(global::System.Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // The current rule is looked up for its id. The break is skipped when nothing is
            // linked.
            InventoryRule theResourceAssociatedResource = this.GetIsInstalledForSoftwareInstallationTypeById(softwareInstallationTypeId, nsName, token);
            if ((theResourceAssociatedResource != null)) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareInstallationType"), softwareInstallationTypeId, new global::System.Guid[] {
                            theResourceAssociatedResource.Id});
            }
        }
        
        /// <summary>
        /// <para><i>Method:</i> SetIsInstalledForSoftwareInstallationType</para>
        /// <para><i>Purpose:</i> Creates an IsInstalledForSoftwareInstallationType association between a given
        /// SoftwareInstallationType resource and a given InventoryRule resource.</para>
        /// </summary>
        /// <param name="softwareInstallationType">A software.resources.SoftwareInstallationType.</param>
        /// <param name="isInstalled">A software.resources.InventoryRule.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void SetIsInstalledForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, InventoryRule isInstalled, string nsName, ProxySecurityToken token) {
            this.SetIsInstalledForSoftwareInstallationTypeById(softwareInstallationType.Id, isInstalled.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> SetIsInstalledForSoftwareInstallationTypeById</para>
        /// <para><i>Purpose:</i> Creates an IsInstalledForSoftwareInstallationType association between a given
        /// SoftwareInstallationType resource and a given InventoryRule resource.</para>
        /// </summary>
        /// <param name="parentId">GUID of an existing arSoftwareInstallationType.</param>
        /// <param name="childId">GUID of an existing arInventoryRule.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void SetIsInstalledForSoftwareInstallationTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token);
            // Clearing before forming keeps IsInstalled single-valued for the type. If
            // FormAssociation fails, the type is left with no rule.
            this.ClearIsInstalledForSoftwareInstallationTypeById(parentId, nsName, token);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareInstallationType"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetIsApplicableForSoftwareInstallationType</para>
        /// <para><i>Purpose:</i> Returns the resource attached to
        /// the SoftwareInstallationType resource across the IsApplicableForSoftwareInstallationType associaton.</para>
        /// </summary>
        /// <param name="softwareInstallationType">A software.resources.SoftwareInstallationType.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public InventoryRule GetIsApplicableForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token) {
            return this.GetIsApplicableForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token);
        }
        
        /// <summary>
        /// <para><i>Method:</i> GetIsApplicableForSoftwareInstallationTypeById</para>
        /// <para><i>Purpose:</i> Returns the resource attached to
        /// the SoftwareInstallationType resource across the IsApplicableForSoftwareInstallationType associaton.</para>
        /// </summary>
        /// <param name="softwareInstallationTypeId">GUID of an existing arSoftwareInstallationType.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public InventoryRule GetIsApplicableForSoftwareInstallationTypeById(global::System.Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token) {
            // Only the first associated rule is returned, and an empty result gives null.
            InventoryRule[] arrayResult = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationTypeId, "IsApplicableForSoftwareInstallationType", typeof(SoftwareInstallationType), typeof(InventoryRule), nsName, token)));
            if ((arrayResult.Length > 0)) {
                return arrayResult[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// <para><i>Method:</i> ClearIsApplicableForSoftwareInstallationType</para>
        /// <para><i>Purpose:</i> Clears any resource associated to the SoftwareInstallationType
        /// resource across the IsApplicableForSoftwareInstallationType association.</para>
        /// </summary>
        /// <param name="softwareInstallationType">A software.resources.SoftwareInstallationType.</param>
        /// <param name="nsName">
        ///       The Environment Namespace.
        ///    </param>
        /// <param name="token">
        ///       An instance of the WebService Security Token.
        ///    </param>
        public void ClearIsApplicableForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token) {
            this.ClearIsApplicableForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token);
        }
    }
}
