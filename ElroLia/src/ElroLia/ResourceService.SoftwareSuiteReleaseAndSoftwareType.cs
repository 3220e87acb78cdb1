namespace ElroLia {
    using global::System;
    using global::System.Collections;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Web.Services;
    using global::Alvovio.Workflow.Core.ResourceModelService;
    using global::LogicBase.Components.Default.Security;
    
    
    /// <summary>
    ///<para>The ResourceService handles the assocations between the resources that inherit from
    /// Alvovio.Workflow.Core.Resource.ResourceModelService.ResourceBase</para>
    ///</summary>
    public partial class ResourceService {

        /// <summary>
        ///<para>Sets the 'ApplicableLocaleForSoftwareSuiteRelease' related resource with the given ApplicableLocale object
        /// for the current Resource supplied as the first paramaters.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="applicableLocale">The ApplicableLocale Id to retrive.</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void SetApplicableLocaleForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    ElroLia.Culture applicableLocale, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // Only the Id of each argument is used. A null release or locale throws
            // NullReferenceException before any service call is made.
            this.SetApplicableLocaleForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, applicableLocale.Id, nsName, token);
        }
        
        /// <summary>
        ///<para> Sets the related ApplicableLocale object
        /// for the current Resource supplied as the first paramater.</para>
        ///</summary><param name="parentId">The Id  of the current Resource</param><param name="childId">The Id of the associated child Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void SetApplicableLocaleForSoftwareSuiteReleaseById(
                    global::System.Guid parentId, 
                    global::System.Guid childId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // The link is replaced, not added to: the old locale link is cleared before the new
            // one is formed, so a release ends up with one locale. If FormAssociation fails after
            // the clear, the release is left with no locale link.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clear the existing associations.
            this.ClearApplicableLocaleForSoftwareSuiteReleaseById(parentId, nsName, token);
            // Create the association to the new Resource.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareSuiteRelease"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        ///<para>Returns the related 'VendorForSoftwareSuiteRelease' resource for the
        /// given 'SoftwareSuiteRelease'.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.Company GetVendorForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return this.GetVendorForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Returns the related 'VendorForSoftwareSuiteRelease' resource for the
        /// given 'SoftwareSuiteRelease'.</para>
        ///</summary><param name="softwareSuiteReleaseId">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.Company GetVendorForSoftwareSuiteReleaseById(
                    global::System.Guid softwareSuiteReleaseId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // Type.GetType with a name that is not assembly-qualified only finds types in the
            // calling assembly or mscorlib. These resource types must therefore live in this
            // assembly.
            ElroLia.Company[] retVals = ((ElroLia.Company[])(ServiceHelper.GetAssociatedResourcesForParent(softwareSuiteReleaseId, "VendorForSoftwareSuiteRelease", global::System.Type.GetType("ElroLia.SoftwareSuiteRelease"), global::System.Type.GetType("ElroLia.Company"), nsName, token)));
            // The link is treated as single-valued. The first returned vendor wins, and null means
            // the release has no vendor link.
            if ((retVals.Length > 0)) {
                return retVals[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        ///<para>Breaks the 'VendorForSoftwareSuiteRelease' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void ClearVendorForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.ClearVendorForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Breaks the 'VendorForSoftwareSuiteRelease' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="softwareSuiteReleaseId">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void ClearVendorForSoftwareSuiteReleaseById(
                    global::System.Guid softwareSuiteReleaseId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // The service is fetched first so the BreakAssociation call below runs under the same
            // namespace and token.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Verify related resource is present
            ElroLia.Company retval = this.GetVendorForSoftwareSuiteReleaseById(softwareSuiteReleaseId, nsName, token);
            // With no vendor linked, nothing is sent to the service, so clearing an unlinked
            // release does nothing.
            if ((retval != null)) {
                // Only the Id returned by the Get call is broken. If more than one vendor is
                // linked, only that first one is removed.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareSuiteRelease"), softwareSuiteReleaseId, new global::System.Guid[] {
                            retval.Id});
            }
        }
        
        /// <summary>
        ///<para> Sets the related Vendor object
        /// for the current Resource supplied as the first paramater.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="vendor">The Vendor Id to retrive.</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void SetVendorForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    ElroLia.Company vendor, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetVendorForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, vendor.Id, nsName, token);
        }
        
        /// <summary>
        ///<para> Sets the related Vendor object
        /// for the current Resource supplied as the first paramater.</para>
        ///</summary><param name="parentId">The Id  of the current Resource</param><param name="childId">The Id of the associated child Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void SetVendorForSoftwareSuiteReleaseById(
                    global::System.Guid parentId, 
                    global::System.Guid childId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // The old vendor is cleared before the new link is formed, so a release keeps a single
            // vendor. If the new vendor is the same as the old one, the link is broken and then
            // formed again.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clear the existing associations.
            this.ClearVendorForSoftwareSuiteReleaseById(parentId, nsName, token);
            // Create the association to the new Resource.
            service.FormAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareSuiteRelease"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        ///<para>Returns the related 'IsInstalledForSoftwareSuiteRelease' resource for the
        /// given 'SoftwareSuiteRelease'.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.InventoryRule GetIsInstalledForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return this.GetIsInstalledForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Returns the related 'IsInstalledForSoftwareSuiteRelease' resource for the
        /// given 'SoftwareSuiteRelease'.</para>
        ///</summary><param name="softwareSuiteReleaseId">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.InventoryRule GetIsInstalledForSoftwareSuiteReleaseById(
                    global::System.Guid softwareSuiteReleaseId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // The caller gets one rule, the first one returned, or null when no install rule is
            // linked.
            ElroLia.InventoryRule[] retVals = ((ElroLia.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareSuiteReleaseId, "IsInstalledForSoftwareSuiteRelease", global::System.Type.GetType("ElroLia.SoftwareSuiteRelease"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token)));
            if ((retVals.Length > 0)) {
                return retVals[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        ///<para>Breaks the 'IsInstalledForSoftwareSuiteRelease' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void ClearIsInstalledForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.ClearIsInstalledForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Breaks the 'IsInstalledForSoftwareSuiteRelease' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="softwareSuiteReleaseId">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void ClearIsInstalledForSoftwareSuiteReleaseById(
                    global::System.Guid softwareSuiteReleaseId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Verify related resource is present
            ElroLia.InventoryRule retval = this.GetIsInstalledForSoftwareSuiteReleaseById(softwareSuiteReleaseId, nsName, token);
            // The break is skipped when no rule is linked, which avoids a call with an empty Id
            // list.
            if ((retval != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareSuiteRelease"), softwareSuiteReleaseId, new global::System.Guid[] {
                            retval.Id});
            }
        }
        
        /// <summary>
        ///<para> Sets the related IsInstalledRule object
        /// for the current Resource supplied as the first paramater.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="isInstalled">The IsInstalledRule Id to retrive.</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void SetIsInstalledForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    ElroLia.InventoryRule isInstalled, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetIsInstalledForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, isInstalled.Id, nsName, token);
        }
        
        /// <summary>
        ///<para> Sets the related IsInstalledRule object
        /// for the current Resource supplied as the first paramater.</para>
        ///</summary><param name="parentId">The Id  of the current Resource</param><param name="childId">The Id of the associated child Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void SetIsInstalledForSoftwareSuiteReleaseById(
                    global::System.Guid parentId, 
                    global::System.Guid childId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // The link is cleared and then formed, so a release always ends up with exactly the
            // given install rule.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clear the existing associations.
            this.ClearIsInstalledForSoftwareSuiteReleaseById(parentId, nsName, token);
            // Create the association to the new Resource.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareSuiteRelease"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        ///<para>Returns the related 'IsApplicableForSoftwareSuiteRelease' resource for the
        /// given 'SoftwareSuiteRelease'.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.InventoryRule GetIsApplicableForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return this.GetIsApplicableForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Returns the related 'IsApplicableForSoftwareSuiteRelease' resource for the
        /// given 'SoftwareSuiteRelease'.</para>
        ///</summary><param name="softwareSuiteReleaseId">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.InventoryRule GetIsApplicableForSoftwareSuiteReleaseById(
                    global::System.Guid softwareSuiteReleaseId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // As with the install rule, only the first applicability rule is returned, and null
            // means none is linked.
            ElroLia.InventoryRule[] retVals = ((ElroLia.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareSuiteReleaseId, "IsApplicableForSoftwareSuiteRelease", global::System.Type.GetType("ElroLia.SoftwareSuiteRelease"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token)));
            if ((retVals.Length > 0)) {
                return retVals[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        ///<para>Breaks the 'IsApplicableForSoftwareSuiteRelease' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void ClearIsApplicableForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.ClearIsApplicableForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Breaks the 'IsApplicableForSoftwareSuiteRelease' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="softwareSuiteReleaseId">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void ClearIsApplicableForSoftwareSuiteReleaseById(
                    global::System.Guid softwareSuiteReleaseId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Verify related resource is present
            ElroLia.InventoryRule retval = this.GetIsApplicableForSoftwareSuiteReleaseById(softwareSuiteReleaseId, nsName, token);
            // Nothing is sent when no applicability rule is linked.
            if ((retval != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareSuiteRelease"), softwareSuiteReleaseId, new global::System.Guid[] {
                            retval.Id});
            }
        }
        
        /// <summary>
        ///<para> Sets the related IsApplicableRule object
        /// for the current Resource supplied as the first paramater.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="isApplicable">The IsApplicableRule Id to retrive.</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void SetIsApplicableForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    ElroLia.InventoryRule isApplicable, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetIsApplicableForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, isApplicable.Id, nsName, token);
        }
        
        /// <summary>
        ///<para> Sets the related IsApplicableRule object
        /// for the current Resource supplied as the first paramater.</para>
        ///</summary><param name="parentId">The Id  of the current Resource</param><param name="childId">The Id of the associated child Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void SetIsApplicableForSoftwareSuiteReleaseById(
                    global::System.Guid parentId, 
                    global::System.Guid childId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // Any existing applicability link is cleared before the new rule is linked, which
            // keeps the link single-valued.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clear the existing associations.
            this.ClearIsApplicableForSoftwareSuiteReleaseById(parentId, nsName, token);
            // Create the association to the new Resource.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareSuiteRelease"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        ///<para>Returns the related 'DefaultPackageRuleForSoftwareSuiteRelease' resource for the
        /// given 'SoftwareSuiteRelease'.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.InventoryRule[] GetDefaultPackageRuleForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return this.GetDefaultPackageRuleForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Returns the related 'DefaultPackageRuleForSoftwareSuiteRelease' resource for the
        /// given 'SoftwareSuiteRelease'.</para>
        ///</summary><param name="softwareSuiteReleaseId">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.InventoryRule[] GetDefaultPackageRuleForSoftwareSuiteReleaseById(
                    global::System.Guid softwareSuiteReleaseId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // This link can hold several rules. The whole array comes back as returned, with no
            // first-item selection.
            return ((ElroLia.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareSuiteReleaseId, "DefaultPackageRuleForSoftwareSuiteRelease", global::System.Type.GetType("ElroLia.SoftwareSuiteRelease"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token)));
        }
        
        /// <summary>
        ///<para>Breaks the 'DefaultPackageRuleForSoftwareSuiteRelease' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void ClearDefaultPackageRuleForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.ClearDefaultPackageRuleForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Breaks the 'DefaultPackageRuleForSoftwareSuiteRelease' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="softwareSuiteReleaseId">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void ClearDefaultPackageRuleForSoftwareSuiteReleaseById(
                    global::System.Guid softwareSuiteReleaseId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Verify related resource is present
            ElroLia.InventoryRule[] retvals = this.GetDefaultPackageRuleForSoftwareSuiteReleaseById(softwareSuiteReleaseId, nsName, token);
            // Both null and empty results skip the call. The Ids of every linked rule are broken
            // in one request.
            if (((retvals != null) 
                        && (retvals.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareSuiteRelease"), softwareSuiteReleaseId, ServiceHelper.BuildGuidsFromResources(retvals));
            }
        }
        
        /// <summary>
        ///<para>Removes the given 'DefaultPackageRuleForSoftwareSuiteRelease' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="defaultPackageRule">Array of DefaultPackageRule resource item(s) to remove.</param><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void RemoveDefaultPackageRuleForSoftwareSuiteRelease(
                    ElroLia.InventoryRule[] defaultPackageRule, 
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // The rules are reduced to their Ids. Only the given ones are unlinked, and the others
            // stay in place.
            this.RemoveDefaultPackageRuleForSoftwareSuiteReleaseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Removes the given 'DefaultPackageRuleForSoftwareSuiteRelease' associations between the
        /// current resource and the related resource.</para>
        ///</summary><param name="defaultPackageRuleIds">Array of DefaultPackageRule resource Id to remove.</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param><param name="softwareSuiteReleaseId">The Id of the current Resource</param>
        public void RemoveDefaultPackageRuleForSoftwareSuiteReleaseById(
                    global::System.Guid[] defaultPackageRuleIds, 
                    global::System.Guid softwareSuiteReleaseId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // A null or empty Id array makes no service call, so removing nothing is a no-op.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Break the associations
            if (((defaultPackageRuleIds != null) 
                        && (defaultPackageRuleIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareSuiteRelease"), softwareSuiteReleaseId, defaultPackageRuleIds);
            }
        }
        
        /// <summary>
        ///<para> Sets the related DefaultPackageRule object
        /// for the current Resource supplied as the first paramater.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="defaultPackageRule">The DefaultPackageRule Id to retrive.</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void SetDefaultPackageRuleForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    ElroLia.InventoryRule defaultPackageRule, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetDefaultPackageRuleForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, defaultPackageRule.Id, nsName, token);
        }
        
        /// <summary>
        ///<para> Sets the related DefaultPackageRule object
        /// for the current Resource supplied as the first paramater.</para>
        ///</summary><param name="parentId">The Id  of the current Resource</param><param name="childId">The Id of the associated child Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void SetDefaultPackageRuleForSoftwareSuiteReleaseById(
                    global::System.Guid parentId, 
                    global::System.Guid childId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // The Set call first clears every default package rule, so afterwards the release has
            // exactly one. Use the Remove methods to take out single rules without dropping the
            // rest.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clear the existing associations.
            this.ClearDefaultPackageRuleForSoftwareSuiteReleaseById(parentId, nsName, token);
            // Create the association to the new Resource.
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareSuiteRelease"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        ///<para>Returns the related 'SoftwareReleaseContainedInSoftwareSuiteRelease' resource for the
        /// given 'SoftwareSuiteRelease'.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.SoftwareRelease[] GetSoftwareReleaseContainedInSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return this.GetSoftwareReleaseContainedInSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Returns the related 'SoftwareReleaseContainedInSoftwareSuiteRelease' resource for the
        /// given 'SoftwareSuiteRelease'.</para>
        ///</summary><param name="softwareSuiteReleaseId">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.SoftwareRelease[] GetSoftwareReleaseContainedInSoftwareSuiteReleaseById(
                    global::System.Guid softwareSuiteReleaseId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // This link can hold several releases, and all of them are returned.
            return ((ElroLia.SoftwareRelease[])(ServiceHelper.GetAssociatedResourcesForParent(softwareSuiteReleaseId, "SoftwareReleaseContainedInSoftwareSuiteRelease", global::System.Type.GetType("ElroLia.SoftwareSuiteRelease"), global::System.Type.GetType("ElroLia.SoftwareRelease"), nsName, token)));
        }
        
        /// <summary>
        ///<para>Breaks the 'SoftwareReleaseContainedInSoftwareSuiteRelease' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void ClearSoftwareReleaseContainedInSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.ClearSoftwareReleaseContainedInSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Breaks the 'SoftwareReleaseContainedInSoftwareSuiteRelease' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="softwareSuiteReleaseId">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void ClearSoftwareReleaseContainedInSoftwareSuiteReleaseById(
                    global::System.Guid softwareSuiteReleaseId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Verify related resource is present
            ElroLia.SoftwareRelease[] retvals = this.GetSoftwareReleaseContainedInSoftwareSuiteReleaseById(softwareSuiteReleaseId, nsName, token);
            // All contained releases are unlinked in one BreakAssociation call. An empty result
            // sends nothing.
            if (((retvals != null) 
                        && (retvals.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareReleaseContainedInSoftwareSuiteRelease"), softwareSuiteReleaseId, ServiceHelper.BuildGuidsFromResources(retvals));
            }
        }
        
        /// <summary>
        ///<para>Removes the given 'SoftwareReleaseContainedInSoftwareSuiteRelease' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="softwareRelease">Array of SoftwareRelease resource item(s) to remove.</param><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void RemoveSoftwareReleaseContainedInSoftwareSuiteRelease(
                    ElroLia.SoftwareRelease[] softwareRelease, 
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // Only the listed releases are unlinked from the suite. Other contained releases stay.
            this.RemoveSoftwareReleaseContainedInSoftwareSuiteReleaseById(ServiceHelper.BuildGuidsFromResources(softwareRelease), softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Removes the given 'SoftwareReleaseContainedInSoftwareSuiteRelease' associations between the
        /// current resource and the related resource.</para>
        ///</summary><param name="softwareReleaseIds">Array of SoftwareRelease resource Id to remove.</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param><param name="softwareSuiteReleaseId">The Id of the current Resource</param>
        public void RemoveSoftwareReleaseContainedInSoftwareSuiteReleaseById(
                    global::System.Guid[] softwareReleaseIds, 
                    global::System.Guid softwareSuiteReleaseId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // A null or empty Id array skips the service call.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Break the associations
            if (((softwareReleaseIds != null) 
                        && (softwareReleaseIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareReleaseContainedInSoftwareSuiteRelease"), softwareSuiteReleaseId, softwareReleaseIds);
            }
        }
        
        /// <summary>
        ///<para> Sets the related SoftwareRelease object
        /// for the current Resource supplied as the first paramater.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="softwareRelease">The SoftwareRelease Id to retrive.</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void SetSoftwareReleaseContainedInSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    ElroLia.SoftwareRelease softwareRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetSoftwareReleaseContainedInSoftwareSuiteReleaseById(softwareSuiteRelease.Id, softwareRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para> Sets the related SoftwareRelease object
        /// for the current Resource supplied as the first paramater.</para>
        ///</summary><param name="parentId">The Id  of the current Resource</param><param name="childId">The Id of the associated child Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void SetSoftwareReleaseContainedInSoftwareSuiteReleaseById(
                    global::System.Guid parentId, 
                    global::System.Guid childId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // Setting replaces the entire contained list with this single release, because every
            // existing one is cleared first.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clear the existing associations.
            this.ClearSoftwareReleaseContainedInSoftwareSuiteReleaseById(parentId, nsName, token);
            // Create the association to the new Resource.
            service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareReleaseContainedInSoftwareSuiteRelease"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        ///<para>Returns the related 'SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease' resource for the
        /// given 'SoftwareSuiteRelease'.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.SoftwareSuiteRelease[] GetSupercededSoftwareSuiteReleaseForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return this.GetSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Returns the related 'SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease' resource for the
        /// given 'SoftwareSuiteRelease'.</para>
        ///</summary><param name="softwareSuiteReleaseId">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.SoftwareSuiteRelease[] GetSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(
                    global::System.Guid softwareSuiteReleaseId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // The parent and child are both SoftwareSuiteRelease, so this link runs from a suite
            // release to other suite releases.
            return ((ElroLia.SoftwareSuiteRelease[])(ServiceHelper.GetAssociatedResourcesForParent(softwareSuiteReleaseId, "SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease", global::System.Type.GetType("ElroLia.SoftwareSuiteRelease"), global::System.Type.GetType("ElroLia.SoftwareSuiteRelease"), nsName, token)));
        }
        
        /// <summary>
        ///<para>Breaks the 'SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void ClearSupercededSoftwareSuiteReleaseForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.ClearSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Breaks the 'SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="softwareSuiteReleaseId">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void ClearSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(
                    global::System.Guid softwareSuiteReleaseId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Verify related resource is present
            ElroLia.SoftwareSuiteRelease[] retvals = this.GetSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(softwareSuiteReleaseId, nsName, token);
            // Every superseded suite link is broken together. A null or empty result makes no
            // call.
            if (((retvals != null) 
                        && (retvals.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease"), softwareSuiteReleaseId, ServiceHelper.BuildGuidsFromResources(retvals));
            }
        }
        
        /// <summary>
        ///<para>Removes the given 'SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="supercededSoftwareSuiteRelease">Array of SupercededSoftwareSuiteRelease resource item(s) to remove.</param><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void RemoveSupercededSoftwareSuiteReleaseForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease[] supercededSoftwareSuiteRelease, 
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // Only the given superseded suites are unlinked.
            this.RemoveSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(ServiceHelper.BuildGuidsFromResources(supercededSoftwareSuiteRelease), softwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Removes the given 'SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease' associations between the
        /// current resource and the related resource.</para>
        ///</summary><param name="supercededSoftwareSuiteReleaseIds">Array of SupercededSoftwareSuiteRelease resource Id to remove.</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param><param name="softwareSuiteReleaseId">The Id of the current Resource</param>
        public void RemoveSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(
                    global::System.Guid[] supercededSoftwareSuiteReleaseIds, 
                    global::System.Guid softwareSuiteReleaseId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // A null or empty Id array makes no service call.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Break the associations
            if (((supercededSoftwareSuiteReleaseIds != null) 
                        && (supercededSoftwareSuiteReleaseIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease"), softwareSuiteReleaseId, supercededSoftwareSuiteReleaseIds);
            }
        }
        
        /// <summary>
        ///<para> Sets the related SupercededSoftwareSuiteRelease object
        /// for the current Resource supplied as the first paramater.</para>
        ///</summary><param name="softwareSuiteRelease">The Id of the current Resource</param><param name="supercededSoftwareSuiteRelease">The SupercededSoftwareSuiteRelease Id to retrive.</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void SetSupercededSoftwareSuiteReleaseForSoftwareSuiteRelease(
                    ElroLia.SoftwareSuiteRelease softwareSuiteRelease, 
                    ElroLia.SoftwareSuiteRelease supercededSoftwareSuiteRelease, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, supercededSoftwareSuiteRelease.Id, nsName, token);
        }
        
        /// <summary>
        ///<para> Sets the related SupercededSoftwareSuiteRelease object
        /// for the current Resource supplied as the first paramater.</para>
        ///</summary><param name="parentId">The Id  of the current Resource</param><param name="childId">The Id of the associated child Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void SetSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(
                    global::System.Guid parentId, 
                    global::System.Guid childId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // Setting clears every superseded suite first, so the release ends up superseding only
            // the given one.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clear the existing associations.
            this.ClearSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(parentId, nsName, token);
            // Create the association to the new Resource.
            service.FormAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        ///<para>Returns one or more SoftwareType according to the supplied array of Guids.</para>
        ///</summary><param name="ids">Array of SoftwareType resource Id to retrieve.</param><param name="fetchDataWith">Array that lets you determine the specific data classes to be retrieved with the resource,
        ///rather than retrieving all the data at once.</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.SoftwareType[] GetSoftwareTypeByIds(
                    global::System.Guid[] ids, 
                    SoftwareTypeDataClasses[] fetchDataWith, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // The fetchDataWith array limits which data classes are loaded with each software
            // type.
            return ((ElroLia.SoftwareType[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.SoftwareType"), nsName, token)));
        }
        
        /// <summary>
        ///<para>Returns all SoftwareType.</para>
        ///</summary><param name="fetchDataWith">Array that lets you determine the specific data classes to be retrieved with the resource,
        ///rather than retrieving all the data at once.</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.SoftwareType[] GetAllSoftwareTypes(
                    SoftwareTypeDataClasses[] fetchDataWith, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // Every software type in the namespace is returned. The fetchDataWith array limits the
            // data classes loaded.
            return ((ElroLia.SoftwareType[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.SoftwareType"), fetchDataWith, nsName, token)));
        }
        
        /// <summary>
        ///<para>Saves the given software type to the Resource Database.</para>
        ///</summary><param name="softwareType">Software type that needs to be saved.</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public global::System.Guid SaveSoftwareType(
                    ElroLia.SoftwareType softwareType, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // A software type with an empty Id is treated as new and is created before its data is
            // saved. Any other Id saves over the existing resource.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            bool createdNew = false;
            if ((softwareType.Id.Equals(Guid.Empty) == true)) {
                createdNew = true;
                // The resource is created first so that it has an Id. The owner and creation
                // fields the service assigned are then copied back onto the caller's object, so
                // the save below writes to the new resource and not to one with an empty Id.
                ElroLia.SoftwareType newSoftwareType = ((ElroLia.SoftwareType)(ServiceHelper.CreateResource(softwareType.Name, softwareType.Description, softwareType.ParentFolderGUID, global::System.Type.GetType("ElroLia.SoftwareType"), nsName, token)));
                // The Id is set through SetProtectedInfo, so the caller's object carries the new
                // Id after the call returns.
                softwareType.SetProtectedInfo("_id", newSoftwareType.Id);
                softwareType.OwnerNSGUID = newSoftwareType.OwnerNSGUID;
                softwareType.CreateDate = newSoftwareType.CreateDate;
                softwareType.CreatedBy = newSoftwareType.CreatedBy;
            }
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(softwareType);
            ArrayList classDataArray = new ArrayList();
            ArrayList rowDataArray = new ArrayList();
            // Audit data is sent only when the object is new or its Audit value is marked dirty. A
            // null Audit is never sent.
            if (((softwareType.Audit != null) 
                        && (createdNew 
                        || softwareType.IsDirty("Audit")))) {
                Audit[] auditArray = softwareType.Audit;
                DataClassData auditClassData = new DataClassData();
                auditClassData.DataClassName = "Audit";
                auditClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // The shared row list is emptied so rows from an earlier data class are not
                // carried into this one.
                rowDataArray.Clear();
                Audit[] auditArrayColl = auditArray;
                int auditArrayCollEnumerator = 0;
                for (
                ; (auditArrayCollEnumerator < auditArrayColl.Length); 
                auditArrayCollEnumerator = (auditArrayCollEnumerator + 1)) {
                    Audit auditValue = auditArrayColl[auditArrayCollEnumerator];
                    // Null entries in the Audit array are skipped, so they add no rows.
                    if ((auditValue != null)) rowDataArray.Add(auditValue.MyDataRow);
                }
                auditClassData.DataRows = ((DataClassRowData[])(rowDataArray.ToArray(typeof(DataClassRowData))));
                classDataArray.Add(auditClassData);
            }
            // When no data class qualifies, an empty array is saved and only the basic resource
            // fields are written.
            resourceData.ClassData = ((DataClassData[])(classDataArray.ToArray(typeof(DataClassData))));
            service.SaveResource(resourceData);
            // The dirty flags are cleared only after SaveResource returns. If the save throws, the
            // object stays dirty and a retry sends the audit data again.
            softwareType.ClearDirtyAttributes();
            // Return the resource id for resources to wait on.
            return resourceData.ResourceGUID;
        }
        
        /// <summary>
        ///<para>Deletes the given software type from the Resource Database.</para>
        ///</summary><param name="softwareType">Software type that needs to be deleted.</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void DeleteSoftwareType(
                    ElroLia.SoftwareType softwareType, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.DeleteSoftwareTypeById(softwareType.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Deletes the given software type from the Resource Database.</para>
        ///</summary><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param><param name="softwareTypeId">Guid of a software type resource that needs to be deleted.</param>
        public void DeleteSoftwareTypeById(
                    global::System.Guid softwareTypeId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // The delete goes straight to the service by Id, and its links are not cleared here
            // first.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            service.DeleteResource(softwareTypeId);
        }
        
        /// <summary>
        ///<para>Returns the related 'IsInstalledForSoftwareType' resource for the
        /// given 'SoftwareType'.</para>
        ///</summary><param name="softwareType">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.InventoryRule GetIsInstalledForSoftwareType(
                    ElroLia.SoftwareType softwareType, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            return this.GetIsInstalledForSoftwareTypeById(softwareType.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Returns the related 'IsInstalledForSoftwareType' resource for the
        /// given 'SoftwareType'.</para>
        ///</summary><param name="softwareTypeId">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.InventoryRule GetIsInstalledForSoftwareTypeById(
                    global::System.Guid softwareTypeId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // Only the first linked install rule is returned, and null means the software type has
            // none.
            ElroLia.InventoryRule[] retVals = ((ElroLia.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareTypeId, "IsInstalledForSoftwareType", global::System.Type.GetType("ElroLia.SoftwareType"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token)));
            if ((retVals.Length > 0)) {
                return retVals[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        ///<para>Breaks the 'IsInstalledForSoftwareType' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="softwareType">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void ClearIsInstalledForSoftwareType(
                    ElroLia.SoftwareType softwareType, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.ClearIsInstalledForSoftwareTypeById(softwareType.Id, nsName, token);
        }
        
        /// <summary>
        ///<para>Breaks the 'IsInstalledForSoftwareType' association between the
        /// current resource and the related resource.</para>
        ///</summary><param name="softwareTypeId">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void ClearIsInstalledForSoftwareTypeById(
                    global::System.Guid softwareTypeId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Verify related resource is present
            ElroLia.InventoryRule retval = this.GetIsInstalledForSoftwareTypeById(softwareTypeId, nsName, token);
            // The break is skipped when no install rule is linked.
            if ((retval != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareType"), softwareTypeId, new global::System.Guid[] {
                            retval.Id});
            }
        }
        
        /// <summary>
        ///<para> Sets the related IsInstalledRule object
        /// for the current Resource supplied as the first paramater.</para>
        ///</summary><param name="softwareType">The Id of the current Resource</param><param name="isInstalled">The IsInstalledRule Id to retrive.</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void SetIsInstalledForSoftwareType(
                    ElroLia.SoftwareType softwareType, 
                    ElroLia.InventoryRule isInstalled, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            this.SetIsInstalledForSoftwareTypeById(softwareType.Id, isInstalled.Id, nsName, token);
        }
        
        /// <summary>
        ///<para> Sets the related IsInstalledRule object
        /// for the current Resource supplied as the first paramater.</para>
        ///</summary><param name="parentId">The Id  of the current Resource</param><param name="childId">The Id of the associated child Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public void SetIsInstalledForSoftwareTypeById(
                    global::System.Guid parentId, 
                    global::System.Guid childId, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // The old install rule is cleared before the new one is linked, so a software type
            // keeps a single install rule.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clear the existing associations.
            this.ClearIsInstalledForSoftwareTypeById(parentId, nsName, token);
            // Create the association to the new Resource.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareType"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        ///<para>Returns the related 'IsApplicableForSoftwareType' resource for the
        /// given 'SoftwareType'.</para>
        ///</summary><param name="softwareType">The Id of the current Resource</param><param name="nsName">String that represents the namespace.
        /// The defualt value is "Brareza".</param><param name="token">Identifies a proxy security token that can be used to elevate the Workflow's permissions.
        /// If null the service will use the credentials of the DataBusService.</param>
        public ElroLia.InventoryRule GetIsApplicableForSoftwareType(
                    ElroLia.SoftwareType softwareType, 
                    global::System.String nsName, 
                    global::LogicBase.Components.Default.Security.ProxySecurityToken token) {
            // Only the Id is used. A null software type throws before the lookup.
            return this.GetIsApplicableForSoftwareTypeById(softwareType.Id, nsName, token);
        }
    }
}
