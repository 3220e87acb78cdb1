/*
 * Manages software releases and software suite releases, plus the default package rule link of a
 * software purchase, through a resource model service. Each call gets that service from nsName and
 * token, and no state is kept between calls. Most operations have an overload that takes the
 * object and passes its Id to a ById variant, which does the work. Links between resources are
 * named by a relationship string, which EnumHelper turns into a GUID. Set methods clear the
 * existing links before forming the new one. Save methods create the resource first when it has no
 * Id, then send its fields and any Audit rows in one SaveResource call.
 */
using System.Collections;
using System;

namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using LogicBase.Components.Default.Security;

    public partial class ResourceService {
        /// <summary>
        /// Returns every InventoryRule linked to the purchase through
        /// DefaultPackageRuleForSoftwarePurchase. The two Type arguments name the parent and child
        /// kinds, and the result is cast to InventoryRule[], so the helper must build an array of
        /// exactly that element type. Type.GetType with a name that has no assembly part only
        /// searches the calling assembly and the core library.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token) {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "DefaultPackageRuleForSoftwarePurchase", Type.GetType("ElroLia.SoftwarePurchase"), Type.GetType("ElroLia.InventoryRule"), nsName, token)));
        }
        
        /// <summary>
        /// Forwards the purchase's Id, so softwarePurchase must not be null.
        /// </summary>
        public void ClearDefaultPackageRuleForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token) {
            this.ClearDefaultPackageRuleForSoftwarePurchaseById(softwarePurchase.Id, nsName, token);
        }
        
        /// <summary>
        /// Removes every current default package rule link of the purchase. It reads the current
        /// links, then breaks them all in a single BreakAssociation call.
        /// </summary>
        public void ClearDefaultPackageRuleForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            InventoryRule[] existingDefaultPackageRule = this.GetDefaultPackageRuleForSoftwarePurchaseById(softwarePurchaseId, nsName, token);
            // A null or empty result means there is nothing to break, so the service is not called
            // at all.
            if (((existingDefaultPackageRule != null) 
                        && (existingDefaultPackageRule.Length > 0))) {
                // BuildGuidsFromResources turns the linked rules into their ids. For example,
                // rules A, B and C give a three-element array, and all three links are broken at
                // once.
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwarePurchase"), softwarePurchaseId, ServiceHelper.BuildGuidsFromResources(existingDefaultPackageRule));
            }
        }
        
        /// <summary>
        /// Breaks only the links to the rules passed in, converted to ids first. Other default
        /// package rules stay linked.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwarePurchase(InventoryRule[] defaultPackageRule, SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token) {
            this.RemoveDefaultPackageRuleForSoftwarePurchaseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwarePurchase.Id, nsName, token);
        }
        
        /// <summary>
        /// Unlike the Clear variant, the ids here come from the caller and no read is made first.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwarePurchaseById(Guid[] defaultPackageRuleIds, Guid softwarePurchaseId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // A null or empty id array makes this a no-op instead of a service call.
            if (((defaultPackageRuleIds != null) 
                        && (defaultPackageRuleIds.Length > 0))) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwarePurchase"), softwarePurchaseId, defaultPackageRuleIds);
            }
        }
        
        /// <summary>
        /// Both objects must be non-null, since only their Ids are forwarded.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwarePurchase(SoftwarePurchase softwarePurchase, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token) {
            this.SetDefaultPackageRuleForSoftwarePurchaseById(softwarePurchase.Id, defaultPackageRule.Id, nsName, token);
        }
        
        /// <summary>
        /// Replace semantics: after this call, childId is the only default package rule linked to
        /// parentId.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Clearing has to come before forming. Clear breaks everything currently linked, so
            // running it afterwards would also remove the new link. For example, with A and B
            // linked, Set(C) breaks A and B, then links C.
            this.ClearDefaultPackageRuleForSoftwarePurchaseById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwarePurchase"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Loads the releases with the given ids. fetchDataWith chooses which data classes the
        /// helper fills in on each returned release.
        /// </summary>
        public SoftwareRelease[] GetSoftwareReleaseByIds(Guid[] ids, SoftwareReleaseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            return ((SoftwareRelease[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.SoftwareRelease"), nsName, token)));
        }
        
        /// <summary>
        /// Same loading as the ById version, but for every SoftwareRelease the service returns.
        /// </summary>
        public SoftwareRelease[] GetAllSoftwareReleases(SoftwareReleaseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            return ((SoftwareRelease[])(ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.SoftwareRelease"), fetchDataWith, nsName, token)));
        }
        
        /// <summary>
        /// Creates or updates the release and returns its resource GUID. The caller's object is
        /// changed in place, gaining its new id and server fields on creation and having its dirty
        /// flags cleared afterwards.
        /// </summary>
        public Guid SaveSoftwareRelease(SoftwareRelease softwareRelease, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            // Records whether this call created the resource, so Audit rows are sent on creation
            // even when they were never marked dirty.
            bool creating = false;
            // An Id equal to Guid.Empty marks a release that has not been stored yet. Any other Id
            // goes straight to the update path.
            if ((softwareRelease.Id.Equals(Guid.Empty) == true)) {
                creating = true;
                // Creates the base resource from name, description and parent folder only. The
                // rest of the fields are written by the SaveResource call below.
                SoftwareRelease createdSoftwareRelease = ((SoftwareRelease)(ServiceHelper.CreateResource(softwareRelease.Name, softwareRelease.Description, softwareRelease.ParentFolderGUID, Type.GetType("ElroLia.SoftwareRelease"), nsName, token)));
                // Writes the new id into the caller's object through SetProtectedInfo. Without
                // this, the payload built next would carry an empty id, and a later save would
                // create a second resource.
                softwareRelease.SetProtectedInfo("_id", createdSoftwareRelease.Id);
                // Copies the owner, creation date and creator from the created resource, so the
                // payload below does not overwrite them with the caller's blank values.
                softwareRelease.OwnerNSGUID = createdSoftwareRelease.OwnerNSGUID;
                softwareRelease.CreateDate = createdSoftwareRelease.CreateDate;
                softwareRelease.CreatedBy = createdSoftwareRelease.CreatedBy;
            }
            // Builds the payload from the release's own fields. Data class rows are attached
            // separately below.
            ResourceData rd = ServiceHelper.CreateResourceDataFromResource(softwareRelease);
            // Collects the DataClassData entries to send. When Audit is skipped it stays empty,
            // and ClassData becomes an empty array rather than null.
            ArrayList classDataList = new ArrayList();
            // create our rows for Audits if necessary...
            if (((softwareRelease.Audit != null) 
                        && ((creating || softwareRelease.IsDirty("Audit")) == true))) {
                // Only reached when Audit is non-null and the release is either new or has Audit
                // marked dirty. An unchanged Audit on an existing release is left out of the
                // payload.
                Audit[] dcAudits = softwareRelease.Audit;
                // Groups the rows under one data class, identified both by name and by the GUID
                // looked up from that name.
                DataClassData dccAudits = new DataClassData();
                dccAudits.DataClassName = "Audit";
                dccAudits.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                ArrayList classDataRowList = new ArrayList();
                classDataRowList.Clear();
                // Null entries are skipped. An Audit array of [a, null, b] sends two rows.
                foreach (Audit dAudits in dcAudits) {
                    if ((dAudits != null)) {
                        classDataRowList.Add(dAudits.MyDataRow);
                    }
                }
                // ArrayList.ToArray(Type) builds a real DataClassRowData[], so the cast succeeds.
                // If a MyDataRow were of another type, ToArray would throw InvalidCastException.
                dccAudits.DataRows = ((DataClassRowData[])(classDataRowList.ToArray(typeof(DataClassRowData))));
                classDataList.Add(dccAudits);
            }
            rd.ClassData = ((DataClassData[])(classDataList.ToArray(typeof(DataClassData))));
            // Fields and data class rows are stored in one call.
            svc.SaveResource(rd);
            // Dirty flags are reset only after SaveResource returns. If the save throws, the flags
            // stay set, so a retry sends Audit again.
            softwareRelease.ClearDirtyAttributes();
            // For a new release this is the id taken from the created resource at the start of the
            // method.
            return rd.ResourceGUID;
        }
        
        /// <summary>
        /// Forwards the Id, so softwareRelease must not be null.
        /// </summary>
        public void DeleteSoftwareRelease(SoftwareRelease softwareRelease, string nsName, ProxySecurityToken token) {
            this.DeleteSoftwareReleaseById(softwareRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// Deletes the resource by id alone. No association here is cleared before the delete.
        /// </summary>
        public void DeleteSoftwareReleaseById(Guid softwareReleaseId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            svc.DeleteResource(softwareReleaseId);
        }
        
        public Culture[] GetApplicableLocaleForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, ProxySecurityToken token) {
            return this.GetApplicableLocaleForSoftwareReleaseById(softwareRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// Multi-valued link: returns all Cultures linked through
        /// ApplicableLocaleForSoftwareRelease, cast to Culture[].
        /// </summary>
        public Culture[] GetApplicableLocaleForSoftwareReleaseById(Guid softwareReleaseId, string nsName, ProxySecurityToken token) {
            return ((Culture[])(ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "ApplicableLocaleForSoftwareRelease", Type.GetType("ElroLia.SoftwareRelease"), Type.GetType("ElroLia.Culture"), nsName, token)));
        }
        
        public void ClearApplicableLocaleForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, ProxySecurityToken token) {
            this.ClearApplicableLocaleForSoftwareReleaseById(softwareRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// Reads all linked locales and breaks them in one call. When there are none, the service
        /// is not called.
        /// </summary>
        public void ClearApplicableLocaleForSoftwareReleaseById(Guid softwareReleaseId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            Culture[] existingApplicableLocale = this.GetApplicableLocaleForSoftwareReleaseById(softwareReleaseId, nsName, token);
            if (((existingApplicableLocale != null) 
                        && (existingApplicableLocale.Length > 0))) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareRelease"), softwareReleaseId, ServiceHelper.BuildGuidsFromResources(existingApplicableLocale));
            }
        }
        
        /// <summary>
        /// Converts the given Cultures to ids and breaks only those links.
        /// </summary>
        public void RemoveApplicableLocaleForSoftwareRelease(Culture[] applicableLocale, SoftwareRelease softwareRelease, string nsName, ProxySecurityToken token) {
            this.RemoveApplicableLocaleForSoftwareReleaseById(ServiceHelper.BuildGuidsFromResources(applicableLocale), softwareRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// A null or empty id array is a no-op.
        /// </summary>
        public void RemoveApplicableLocaleForSoftwareReleaseById(Guid[] applicableLocaleIds, Guid softwareReleaseId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            if (((applicableLocaleIds != null) 
                        && (applicableLocaleIds.Length > 0))) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareRelease"), softwareReleaseId, applicableLocaleIds);
            }
        }
        
        public void SetApplicableLocaleForSoftwareRelease(SoftwareRelease softwareRelease, Culture applicableLocale, string nsName, ProxySecurityToken token) {
            this.SetApplicableLocaleForSoftwareReleaseById(softwareRelease.Id, applicableLocale.Id, nsName, token);
        }
        
        /// <summary>
        /// Clears every locale first, then links childId, so the release ends with exactly one
        /// locale even though the relationship holds many.
        /// </summary>
        public void SetApplicableLocaleForSoftwareReleaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            this.ClearApplicableLocaleForSoftwareReleaseById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareRelease"), parentId, new Guid[] {
                        childId});
        }
        
        public Company GetVendorForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, ProxySecurityToken token) {
            return this.GetVendorForSoftwareReleaseById(softwareRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// Single-valued view of the vendor link: returns the first Company the helper yields, or
        /// null when there is none. If several are linked, only the first is seen.
        /// </summary>
        public Company GetVendorForSoftwareReleaseById(Guid softwareReleaseId, string nsName, ProxySecurityToken token) {
            Company[] vendorCheckArray = ((Company[])(ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "VendorForSoftwareRelease", Type.GetType("ElroLia.SoftwareRelease"), Type.GetType("ElroLia.Company"), nsName, token)));
            if ((vendorCheckArray.Length > 0)) {
                return vendorCheckArray[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearVendorForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, ProxySecurityToken token) {
            this.ClearVendorForSoftwareReleaseById(softwareRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks only the link to the vendor the getter returns, that is the first one. A null
        /// vendor means nothing is done.
        /// </summary>
        public void ClearVendorForSoftwareReleaseById(Guid softwareReleaseId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            Company existingVendor = this.GetVendorForSoftwareReleaseById(softwareReleaseId, nsName, token);
            if ((existingVendor != null)) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareRelease"), softwareReleaseId, new Guid[] {
                            existingVendor.Id});
            }
        }
        
        public void SetVendorForSoftwareRelease(SoftwareRelease softwareRelease, Company vendor, string nsName, ProxySecurityToken token) {
            this.SetVendorForSoftwareReleaseById(softwareRelease.Id, vendor.Id, nsName, token);
        }
        
        /// <summary>
        /// Clears the current vendor link, then links childId. The call order matters for the same
        /// reason as in the other Set methods.
        /// </summary>
        public void SetVendorForSoftwareReleaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            this.ClearVendorForSoftwareReleaseById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareRelease"), parentId, new Guid[] {
                        childId});
        }
        
        public InventoryRule GetIsInstalledForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, ProxySecurityToken token) {
            return this.GetIsInstalledForSoftwareReleaseById(softwareRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// Returns the first InventoryRule linked through IsInstalledForSoftwareRelease, or null
        /// when the array is empty.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareReleaseById(Guid softwareReleaseId, string nsName, ProxySecurityToken token) {
            InventoryRule[] isInstalledCheckArray = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "IsInstalledForSoftwareRelease", Type.GetType("ElroLia.SoftwareRelease"), Type.GetType("ElroLia.InventoryRule"), nsName, token)));
            if ((isInstalledCheckArray.Length > 0)) {
                return isInstalledCheckArray[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsInstalledForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, ProxySecurityToken token) {
            this.ClearIsInstalledForSoftwareReleaseById(softwareRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks the link to the rule returned by the getter. This is skipped when that getter
        /// returns null.
        /// </summary>
        public void ClearIsInstalledForSoftwareReleaseById(Guid softwareReleaseId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            InventoryRule existingIsInstalled = this.GetIsInstalledForSoftwareReleaseById(softwareReleaseId, nsName, token);
            if ((existingIsInstalled != null)) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareRelease"), softwareReleaseId, new Guid[] {
                            existingIsInstalled.Id});
            }
        }
        
        public void SetIsInstalledForSoftwareRelease(SoftwareRelease softwareRelease, InventoryRule isInstalled, string nsName, ProxySecurityToken token) {
            this.SetIsInstalledForSoftwareReleaseById(softwareRelease.Id, isInstalled.Id, nsName, token);
        }
        
        /// <summary>
        /// Replaces the IsInstalled rule: any existing one is unlinked before childId is linked.
        /// </summary>
        public void SetIsInstalledForSoftwareReleaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            this.ClearIsInstalledForSoftwareReleaseById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareRelease"), parentId, new Guid[] {
                        childId});
        }
        
        public InventoryRule GetIsApplicableForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, ProxySecurityToken token) {
            return this.GetIsApplicableForSoftwareReleaseById(softwareRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// Same single-valued read as IsInstalled, but over the IsApplicableForSoftwareRelease
        /// relationship, so the two rules are stored independently.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwareReleaseById(Guid softwareReleaseId, string nsName, ProxySecurityToken token) {
            InventoryRule[] isApplicableCheckArray = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "IsApplicableForSoftwareRelease", Type.GetType("ElroLia.SoftwareRelease"), Type.GetType("ElroLia.InventoryRule"), nsName, token)));
            if ((isApplicableCheckArray.Length > 0)) {
                return isApplicableCheckArray[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsApplicableForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, ProxySecurityToken token) {
            this.ClearIsApplicableForSoftwareReleaseById(softwareRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// Unlinks the current IsApplicable rule when one exists.
        /// </summary>
        public void ClearIsApplicableForSoftwareReleaseById(Guid softwareReleaseId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            InventoryRule existingIsApplicable = this.GetIsApplicableForSoftwareReleaseById(softwareReleaseId, nsName, token);
            if ((existingIsApplicable != null)) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareRelease"), softwareReleaseId, new Guid[] {
                            existingIsApplicable.Id});
            }
        }
        
        public void SetIsApplicableForSoftwareRelease(SoftwareRelease softwareRelease, InventoryRule isApplicable, string nsName, ProxySecurityToken token) {
            this.SetIsApplicableForSoftwareReleaseById(softwareRelease.Id, isApplicable.Id, nsName, token);
        }
        
        /// <summary>
        /// Clear, then form, so at most the one new IsApplicable rule comes from this call.
        /// </summary>
        public void SetIsApplicableForSoftwareReleaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            this.ClearIsApplicableForSoftwareReleaseById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareRelease"), parentId, new Guid[] {
                        childId});
        }
        
        public InventoryRule[] GetDefaultPackageRuleForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, ProxySecurityToken token) {
            return this.GetDefaultPackageRuleForSoftwareReleaseById(softwareRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// Multi-valued read of the release's default package rules. The relationship is separate
        /// from the purchase variant above.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareReleaseById(Guid softwareReleaseId, string nsName, ProxySecurityToken token) {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "DefaultPackageRuleForSoftwareRelease", Type.GetType("ElroLia.SoftwareRelease"), Type.GetType("ElroLia.InventoryRule"), nsName, token)));
        }
        
        public void ClearDefaultPackageRuleForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, ProxySecurityToken token) {
            this.ClearDefaultPackageRuleForSoftwareReleaseById(softwareRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// Breaks all default package rule links of the release in one call, or does nothing when
        /// there are none.
        /// </summary>
        public void ClearDefaultPackageRuleForSoftwareReleaseById(Guid softwareReleaseId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            InventoryRule[] existingDefaultPackageRule = this.GetDefaultPackageRuleForSoftwareReleaseById(softwareReleaseId, nsName, token);
            if (((existingDefaultPackageRule != null) 
                        && (existingDefaultPackageRule.Length > 0))) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareRelease"), softwareReleaseId, ServiceHelper.BuildGuidsFromResources(existingDefaultPackageRule));
            }
        }
        
        /// <summary>
        /// Breaks only the given rules' links, after converting them to ids.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareRelease(InventoryRule[] defaultPackageRule, SoftwareRelease softwareRelease, string nsName, ProxySecurityToken token) {
            this.RemoveDefaultPackageRuleForSoftwareReleaseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// A null or empty id array is a no-op.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareReleaseById(Guid[] defaultPackageRuleIds, Guid softwareReleaseId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            if (((defaultPackageRuleIds != null) 
                        && (defaultPackageRuleIds.Length > 0))) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareRelease"), softwareReleaseId, defaultPackageRuleIds);
            }
        }
        
        public void SetDefaultPackageRuleForSoftwareRelease(SoftwareRelease softwareRelease, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token) {
            this.SetDefaultPackageRuleForSoftwareReleaseById(softwareRelease.Id, defaultPackageRule.Id, nsName, token);
        }
        
        /// <summary>
        /// Leaves childId as the release's only default package rule.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareReleaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            this.ClearDefaultPackageRuleForSoftwareReleaseById(parentId, nsName, token);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareRelease"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Loads suite releases by id, filling the data classes chosen by fetchDataWith.
        /// </summary>
        public SoftwareSuiteRelease[] GetSoftwareSuiteReleaseByIds(Guid[] ids, SoftwareSuiteReleaseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            return ((SoftwareSuiteRelease[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.SoftwareSuiteRelease"), nsName, token)));
        }
        
        /// <summary>
        /// Loads every SoftwareSuiteRelease the service returns.
        /// </summary>
        public SoftwareSuiteRelease[] GetAllSoftwareSuiteReleases(SoftwareSuiteReleaseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            return ((SoftwareSuiteRelease[])(ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.SoftwareSuiteRelease"), fetchDataWith, nsName, token)));
        }
        
        /// <summary>
        /// Same create-or-update sequence as SaveSoftwareRelease, applied to a suite release. It
        /// sets the id and server fields on creation, sends Audit rows when the suite is new or
        /// Audit is dirty, and clears dirty flags after a successful save.
        /// </summary>
        public Guid SaveSoftwareSuiteRelease(SoftwareSuiteRelease softwareSuiteRelease, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            bool creating = false;
            // Guid.Empty means the suite has not been created yet.
            if ((softwareSuiteRelease.Id.Equals(Guid.Empty) == true)) {
                creating = true;
                SoftwareSuiteRelease createdSoftwareSuiteRelease = ((SoftwareSuiteRelease)(ServiceHelper.CreateResource(softwareSuiteRelease.Name, softwareSuiteRelease.Description, softwareSuiteRelease.ParentFolderGUID, Type.GetType("ElroLia.SoftwareSuiteRelease"), nsName, token)));
                // Writes the new id back, so the payload and any later save use the created
                // resource.
                softwareSuiteRelease.SetProtectedInfo("_id", createdSoftwareSuiteRelease.Id);
                softwareSuiteRelease.OwnerNSGUID = createdSoftwareSuiteRelease.OwnerNSGUID;
                softwareSuiteRelease.CreateDate = createdSoftwareSuiteRelease.CreateDate;
                softwareSuiteRelease.CreatedBy = createdSoftwareSuiteRelease.CreatedBy;
            }
            ResourceData rd = ServiceHelper.CreateResourceDataFromResource(softwareSuiteRelease);
            ArrayList classDataList = new ArrayList();
            // create our rows for Audits if necessary...
            if (((softwareSuiteRelease.Audit != null) 
                        && ((creating || softwareSuiteRelease.IsDirty("Audit")) == true))) {
                // Only reached for a non-null Audit that is new or dirty.
                Audit[] dcAudits = softwareSuiteRelease.Audit;
                DataClassData dccAudits = new DataClassData();
                dccAudits.DataClassName = "Audit";
                dccAudits.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                ArrayList classDataRowList = new ArrayList();
                classDataRowList.Clear();
                // Null Audit entries are skipped, so only real rows are sent.
                foreach (Audit dAudits in dcAudits) {
                    if ((dAudits != null)) {
                        classDataRowList.Add(dAudits.MyDataRow);
                    }
                }
                // The typed ToArray lets the cast to DataClassRowData[] succeed.
                dccAudits.DataRows = ((DataClassRowData[])(classDataRowList.ToArray(typeof(DataClassRowData))));
                classDataList.Add(dccAudits);
            }
            rd.ClassData = ((DataClassData[])(classDataList.ToArray(typeof(DataClassData))));
            svc.SaveResource(rd);
            // Dirty flags are reset only once SaveResource has returned without throwing.
            softwareSuiteRelease.ClearDirtyAttributes();
            return rd.ResourceGUID;
        }
        
        /// <summary>
        /// Forwards the Id, so softwareSuiteRelease must not be null.
        /// </summary>
        public void DeleteSoftwareSuiteRelease(SoftwareSuiteRelease softwareSuiteRelease, string nsName, ProxySecurityToken token) {
            this.DeleteSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// Deletes the suite resource by id, with no association cleanup first.
        /// </summary>
        public void DeleteSoftwareSuiteReleaseById(Guid softwareSuiteReleaseId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            svc.DeleteResource(softwareSuiteReleaseId);
        }
        
        public Culture[] GetApplicableLocaleForSoftwareSuiteRelease(SoftwareSuiteRelease softwareSuiteRelease, string nsName, ProxySecurityToken token) {
            return this.GetApplicableLocaleForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// Returns all Cultures linked through ApplicableLocaleForSoftwareSuiteRelease.
        /// </summary>
        public Culture[] GetApplicableLocaleForSoftwareSuiteReleaseById(Guid softwareSuiteReleaseId, string nsName, ProxySecurityToken token) {
            return ((Culture[])(ServiceHelper.GetAssociatedResourcesForParent(softwareSuiteReleaseId, "ApplicableLocaleForSoftwareSuiteRelease", Type.GetType("ElroLia.SoftwareSuiteRelease"), Type.GetType("ElroLia.Culture"), nsName, token)));
        }
        
        public void ClearApplicableLocaleForSoftwareSuiteRelease(SoftwareSuiteRelease softwareSuiteRelease, string nsName, ProxySecurityToken token) {
            this.ClearApplicableLocaleForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// Reads the suite's locales and breaks them all at once. Nothing is sent when there are
        /// none.
        /// </summary>
        public void ClearApplicableLocaleForSoftwareSuiteReleaseById(Guid softwareSuiteReleaseId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            Culture[] existingApplicableLocale = this.GetApplicableLocaleForSoftwareSuiteReleaseById(softwareSuiteReleaseId, nsName, token);
            if (((existingApplicableLocale != null) 
                        && (existingApplicableLocale.Length > 0))) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareSuiteRelease"), softwareSuiteReleaseId, ServiceHelper.BuildGuidsFromResources(existingApplicableLocale));
            }
        }
        
        /// <summary>
        /// Breaks only the links to the given Cultures.
        /// </summary>
        public void RemoveApplicableLocaleForSoftwareSuiteRelease(Culture[] applicableLocale, SoftwareSuiteRelease softwareSuiteRelease, string nsName, ProxySecurityToken token) {
            this.RemoveApplicableLocaleForSoftwareSuiteReleaseById(ServiceHelper.BuildGuidsFromResources(applicableLocale), softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        /// A null or empty id array makes this a no-op, with no service call.
        /// </summary>
        public void RemoveApplicableLocaleForSoftwareSuiteReleaseById(Guid[] applicableLocaleIds, Guid softwareSuiteReleaseId, string nsName, ProxySecurityToken token) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token);
            if (((applicableLocaleIds != null) 
                        && (applicableLocaleIds.Length > 0))) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareSuiteRelease"), softwareSuiteReleaseId, applicableLocaleIds);
            }
        }
    }
}
