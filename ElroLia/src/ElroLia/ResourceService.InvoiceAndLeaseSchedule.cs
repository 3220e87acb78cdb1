/*
 * Saves, deletes and looks up Invoice, LanguagePackInstallation and LeaseSchedule resources
 * through a ResourceModelService obtained from ServiceHelper for the given nsName and token. Each
 * save first creates the resource when its Id is Guid.Empty and copies the returned identity
 * fields back onto the caller's object. It then packs the data classes that are new or dirty into
 * a ResourceData and sends it in one SaveResource call. The association methods pair a Get, a
 * Clear and a Set per role, with Set calling Clear before FormAssociation. Methods that take an
 * object only read its Id and forward to the matching ById method.
 */
using System;
using System.Collections;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia {
    public partial class ResourceService {
        /// <summary>
        /// Returns the GUID of the saved invoice and mutates the passed invoice: on create it
        /// receives the new id and creation fields, and on success its dirty flags are cleared.
        /// </summary>
        public Guid SaveInvoice(Invoice invoice, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // isCreate makes every non-null data class below be sent on a first save, whatever its
            // dirty flag says.
            bool isCreate = false;

            // An empty Id is the only signal that the invoice has not been stored yet; any other
            // value, even one unknown to the server, takes the update path.
            if (invoice.Id.Equals(Guid.Empty)) {
                isCreate = true;
                Invoice newResourceInfo = (Invoice) ServiceHelper.CreateResource(invoice.Name, invoice.Description, 
                    invoice.ParentFolderGUID, typeof(Invoice), nsName, token);

                // set the id of the invoice returned by the create call
                invoice.SetProtectedInfo("_id", newResourceInfo.Id);
                // Copying these back keeps the caller's object consistent with the stored
                // resource, so later saves of the same instance take the update path.
                invoice.OwnerNSGUID = newResourceInfo.OwnerNSGUID;
                invoice.CreateDate = newResourceInfo.CreateDate;
                invoice.CreatedBy = newResourceInfo.CreatedBy;
            }

            // Built after the create step, so the ResourceData comes from an invoice that already
            // carries the id returned by CreateResource.
            ResourceData resource = ServiceHelper.CreateResourceDataFromResource(invoice);
            ArrayList dataClasses = new ArrayList();
            // One rows list is shared by all array-valued data classes; it is cleared before each
            // use, and ToArray copies into a new array, so earlier DataRows arrays are not
            // affected.
            ArrayList rows = new ArrayList();

            // A data class is sent only when it is non-null and either this is a create or it is
            // marked dirty; a null data class is never sent, even if dirty.
            if (invoice.Comment != null && (isCreate || invoice.IsDirty("Comment"))) {
                Comment comment = invoice.Comment;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "Comment";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                // Single-valued data classes are sent as a one-row array holding their MyDataRow.
                dataClass.DataRows = new DataClassRowData[] {comment.MyDataRow};
                dataClasses.Add(dataClass);
            }
            if (invoice.Audit != null && (isCreate || invoice.IsDirty("Audit"))) {
                Audit[] dcArray = invoice.Audit;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "Audit";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Clearing drops rows left from a previous data class; without it they would be
                // sent again under this class.
                rows.Clear();
                foreach (Audit dc in dcArray)
                {
                    // Null entries are skipped, so an Audit array of three with one null sends two
                    // rows; an array of only nulls still sends the class with zero rows.
                    if (dc != null) rows.Add(dc.MyDataRow);
                }
                // ToArray with a type yields a strongly typed DataClassRowData array, which the
                // cast needs.
                dataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
                dataClasses.Add(dataClass);
            }
            if (invoice.InvoiceInformation != null && (isCreate || invoice.IsDirty("InvoiceInformation"))) {
                InvoiceInformation dcObj = invoice.InvoiceInformation;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "InvoiceInformation";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("InvoiceInformation");
                dataClass.DataRows = new DataClassRowData[] {dcObj.MyDataRow};
                dataClasses.Add(dataClass);
            }
            if (invoice.ParentLines != null && (isCreate || invoice.IsDirty("ParentLines"))) {
                ParentLines[] dcArray = invoice.ParentLines;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "ParentLines";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");
                rows.Clear();
                foreach (ParentLines dc in dcArray)
                {
                    if (dc != null) rows.Add(dc.MyDataRow);
                }
                dataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
                dataClasses.Add(dataClass);
            }
            if (invoice.AssociatedDocuments != null && (isCreate || invoice.IsDirty("AssociatedDocuments"))) {
                AssociatedDocuments[] dcArray = invoice.AssociatedDocuments;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "AssociatedDocuments";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                rows.Clear();
                foreach (AssociatedDocuments dc in dcArray)
                {
                    if (dc != null) rows.Add(dc.MyDataRow);
                }
                dataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
                dataClasses.Add(dataClass);
            }
            if (invoice.LineItems != null && (isCreate || invoice.IsDirty("LineItems"))) {
                LineItems[] dcArray = invoice.LineItems;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "LineItems";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("LineItems");
                rows.Clear();
                foreach (LineItems dc in dcArray)
                {
                    if (dc != null) rows.Add(dc.MyDataRow);
                }
                dataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
                dataClasses.Add(dataClass);
            }

            // Holds only the data classes gathered above; with nothing new or dirty the array is
            // empty.
            resource.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));

            // If SaveResource throws, the next line is not reached, so the dirty flags stay set
            // and a retry sends the same data classes again.
            service.SaveResource(resource);

            // Cleared only after a successful save, so the next save sends only classes changed
            // since this one.
            invoice.ClearDirtyAttributes();
            // On create this is the id copied from the create call; on update it is the invoice's
            // existing id.
            return resource.ResourceGUID;
        }

        /// <summary>
        /// Only the invoice's Id is used; an unsaved invoice passes Guid.Empty to the delete.
        /// </summary>
        public void DeleteInvoice(Invoice invoice, string nsName, ProxySecurityToken token) {
            DeleteInvoiceById(invoice.Id, nsName, token);
        }

        /// <summary>
        /// A fresh service is fetched per call from nsName and token; nothing is cached in this
        /// class.
        /// </summary>
        public void DeleteInvoiceById(Guid invoiceId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
         
            service.DeleteResource(invoiceId);
        }

// Get Methods for Association Roles

        public InventoryRule GetIsInstalledForInvoice(Invoice invoice, string nsName, ProxySecurityToken token)
        {
            return GetIsInstalledForInvoiceById(invoice.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first InventoryRule associated under the IsInstalledForInvoice role, or null
        /// when there is none; any further associated rules are ignored.
        /// </summary>
        public InventoryRule GetIsInstalledForInvoiceById(
            Guid invoiceId,
            string nsName, ProxySecurityToken token
            )
        {
            InventoryRule[] rules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(invoiceId, "IsInstalledForInvoice", typeof(Invoice), typeof(InventoryRule), nsName, token);
            // Taking only element 0 makes the role read as single-valued, so with two associated
            // rules the second is never returned.
            if (rules.Length > 0)
                return rules[0];
            else
                return null;
        }

        public void ClearIsInstalledForInvoice(Invoice invoice, string nsName, ProxySecurityToken token)
        {
            ClearIsInstalledForInvoiceById(invoice.Id, nsName, token);
        }

        /// <summary>
        /// Breaks the IsInstalledForInvoice link to the rule that the getter returns; with no link
        /// it does nothing.
        /// </summary>
        public void ClearIsInstalledForInvoiceById(
            Guid invoiceId,
            string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Looked up first because BreakAssociation needs the child id; only that one rule is
            // detached, so extra links beyond the first remain.
            InventoryRule isInstalled = GetIsInstalledForInvoiceById(invoiceId, nsName, token);
            if (isInstalled != null) {
                // The role GUID comes from EnumHelper by role name, and the child ids go in as a
                // one-element array.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForInvoice"), invoiceId, new Guid[] { isInstalled.Id });
            }
        }
        public void SetIsInstalledForInvoice(Invoice invoice, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
        {
            SetIsInstalledForInvoiceById(invoice.Id, isInstalled.Id, nsName, token);
        }

        /// <summary>
        /// Replaces the IsInstalledForInvoice link of parentId with one to childId.
        /// </summary>
        public void SetIsInstalledForInvoiceById(
            Guid parentId,
            Guid childId,
            string nsName, ProxySecurityToken token
            )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // Clearing before forming keeps repeated Set calls from piling up links, since Get and
            // Clear both look only at the first associated rule.
            ClearIsInstalledForInvoiceById(parentId, nsName, token);
            // Runs even when childId is already the linked rule: it was just detached by the clear
            // and is linked again here.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForInvoice"), parentId, new Guid[] { childId });
        }

        public InventoryRule GetIsApplicableForInvoice(Invoice invoice, string nsName, ProxySecurityToken token)
        {
            return GetIsApplicableForInvoiceById(invoice.Id, nsName, token);
        }

        /// <summary>
        /// Same first-or-null lookup as the IsInstalledForInvoice getter, for the
        /// IsApplicableForInvoice role.
        /// </summary>
        public InventoryRule GetIsApplicableForInvoiceById(
            Guid invoiceId,
            string nsName, ProxySecurityToken token
            )
        {
            InventoryRule[] rules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(invoiceId, "IsApplicableForInvoice", typeof(Invoice), typeof(InventoryRule), nsName, token);
            if (rules.Length > 0)
                return rules[0];
            else
                return null;
        }

        public void ClearIsApplicableForInvoice(Invoice invoice, string nsName, ProxySecurityToken token)
        {
            ClearIsApplicableForInvoiceById(invoice.Id, nsName, token);
        }

        /// <summary>
        /// Detaches only the first IsApplicableForInvoice rule found, and does nothing when none is
        /// linked.
        /// </summary>
        public void ClearIsApplicableForInvoiceById(
            Guid invoiceId,
            string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule isApplicable = GetIsApplicableForInvoiceById(invoiceId, nsName, token);
            if (isApplicable != null) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForInvoice"), invoiceId, new Guid[] { isApplicable.Id });
            }
        }
        public void SetIsApplicableForInvoice(Invoice invoice, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
        {
            SetIsApplicableForInvoiceById(invoice.Id, isApplicable.Id, nsName, token);
        }

        /// <summary>
        /// Clears and then forms the IsApplicableForInvoice link, making childId the first rule the
        /// getter returns.
        /// </summary>
        public void SetIsApplicableForInvoiceById(
            Guid parentId,
            Guid childId,
            string nsName, ProxySecurityToken token
            )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            ClearIsApplicableForInvoiceById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForInvoice"), parentId, new Guid[] { childId });
        }

        public InventoryRule[] GetDefaultPackageRuleForInvoice(Invoice invoice, string nsName, ProxySecurityToken token)
        {
            return GetDefaultPackageRuleForInvoiceById(invoice.Id, nsName, token);
        }

        /// <summary>
        /// Returns every InventoryRule associated under DefaultPackageRuleForInvoice, not just the
        /// first, since this role is handled as many-valued.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForInvoiceById(
            Guid invoiceId,
            string nsName, ProxySecurityToken token
            )
        {
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(invoiceId, "DefaultPackageRuleForInvoice", typeof(Invoice), typeof(InventoryRule), nsName, token);
        }

        public void ClearDefaultPackageRuleForInvoice(Invoice invoice, string nsName, ProxySecurityToken token)
        {
            ClearDefaultPackageRuleForInvoiceById(invoice.Id, nsName, token);
        }

        /// <summary>
        /// Detaches all rules currently linked under DefaultPackageRuleForInvoice in one
        /// BreakAssociation call.
        /// </summary>
        public void ClearDefaultPackageRuleForInvoiceById(
            Guid invoiceId,
            string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForInvoiceById(invoiceId, nsName, token);
            // Guards both a null result and an empty array, so no BreakAssociation call goes out
            // when nothing is linked.
            if (defaultPackageRule != null && defaultPackageRule.Length > 0) {
                // BuildGuidsFromResources turns the fetched rules into the id array
                // BreakAssociation takes.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForInvoice"), invoiceId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
            }
        }

        public void RemoveDefaultPackageRuleForInvoice(InventoryRule[] defaultPackageRule, Invoice invoice, string nsName, ProxySecurityToken token)
        {
            RemoveDefaultPackageRuleForInvoiceById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), invoice.Id, nsName, token);
        }

        /// <summary>
        /// Detaches only the given rule ids from the invoice and leaves any other
        /// DefaultPackageRuleForInvoice links in place.
        /// </summary>
        public void RemoveDefaultPackageRuleForInvoiceById(
            Guid[] defaultPackageRuleIds,
            Guid invoiceId,
            string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // A null or empty id array makes this a no-op.
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForInvoice"), invoiceId, defaultPackageRuleIds);
            }
        }
        public void SetDefaultPackageRuleForInvoice(Invoice invoice, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
        {
            SetDefaultPackageRuleForInvoiceById(invoice.Id, defaultPackageRule.Id, nsName, token);
        }

        /// <summary>
        /// Because the clear removes every linked rule, this leaves childId as the only
        /// DefaultPackageRuleForInvoice link; adding one rule to the set would go through
        /// FormAssociation without the clear.
        /// </summary>
        public void SetDefaultPackageRuleForInvoiceById(
            Guid parentId,
            Guid childId,
            string nsName, ProxySecurityToken token
            )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);

            // Must run before FormAssociation, or the clear would also remove the link just
            // formed.
            ClearDefaultPackageRuleForInvoiceById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForInvoice"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Passes null for the data classes to fetch, since this type has no data-class selector
        /// parameter.
        /// </summary>
        public LanguagePackInstallation[] GetLanguagePackInstallationByIds(Guid[] ids, string nsName, ProxySecurityToken token) {
            return (LanguagePackInstallation[]) ServiceHelper.GetResourcesById(ids, null, typeof(LanguagePackInstallation), nsName, token);
        }

        /// <summary>
        /// Fetches every LanguagePackInstallation visible through nsName and token, again with null
        /// for data classes.
        /// </summary>
        public LanguagePackInstallation[] GetAllLanguagePackInstallations(string nsName, ProxySecurityToken token) {
            return (LanguagePackInstallation[]) ServiceHelper.GetAllResourcesOfType(typeof(LanguagePackInstallation), null, nsName, token);
        }


        /// <summary>
        /// Follows the same create-then-save steps as SaveInvoice, but collects no data classes, so
        /// only the resource-level fields built by CreateResourceDataFromResource are sent.
        /// </summary>
        public Guid SaveLanguagePackInstallation(LanguagePackInstallation languagePackInstallation, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            bool isCreate = false;

            if (languagePackInstallation.Id.Equals(Guid.Empty)) {
                isCreate = true;
                LanguagePackInstallation newResourceInfo = (LanguagePackInstallation) ServiceHelper.CreateResource(languagePackInstallation.Name, languagePackInstallation.Description, 
                    languagePackInstallation.ParentFolderGUID, typeof(LanguagePackInstallation), nsName, token);

                // set the id of the languagePackInstallation returned by the create call
                languagePackInstallation.SetProtectedInfo("_id", newResourceInfo.Id);
                languagePackInstallation.OwnerNSGUID = newResourceInfo.OwnerNSGUID;
                languagePackInstallation.CreateDate = newResourceInfo.CreateDate;
                languagePackInstallation.CreatedBy = newResourceInfo.CreatedBy;
            }

            ResourceData resource = ServiceHelper.CreateResourceDataFromResource(languagePackInstallation);
            ArrayList dataClasses = new ArrayList();
            ArrayList rows = new ArrayList();
 
            // dataClasses is never filled here, so ClassData is an empty array.
            resource.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));

            service.SaveResource(resource);

            languagePackInstallation.ClearDirtyAttributes();
            return resource.ResourceGUID;
        }

        public void DeleteLanguagePackInstallation(LanguagePackInstallation languagePackInstallation, string nsName, ProxySecurityToken token) {
            DeleteLanguagePackInstallationById(languagePackInstallation.Id, nsName, token);
        }

        /// <summary>
        /// Deletes by id alone; the object overload above passes Guid.Empty for an unsaved
        /// installation.
        /// </summary>
        public void DeleteLanguagePackInstallationById(Guid languagePackInstallationId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
         
            service.DeleteResource(languagePackInstallationId);
        }

        /// <summary>
        /// fetchDataWith picks which LeaseSchedule data classes are loaded with each resource.
        /// </summary>
        public LeaseSchedule[] GetLeaseScheduleByIds(Guid[] ids, LeaseScheduleDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            return (LeaseSchedule[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LeaseSchedule), nsName, token);
        }

        /// <summary>
        /// Returns all LeaseSchedule resources of the type, loading the data classes named in
        /// fetchDataWith.
        /// </summary>
        public LeaseSchedule[] GetAllLeaseSchedules(LeaseScheduleDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token) {
            return (LeaseSchedule[]) ServiceHelper.GetAllResourcesOfType(typeof(LeaseSchedule), fetchDataWith, nsName, token);
        }


        /// <summary>
        /// Same save flow as SaveInvoice, with the LeaseSchedule's own set of data classes.
        /// </summary>
        public Guid SaveLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            bool isCreate = false;

            // An empty Id routes through CreateResource first, and isCreate then forces every
            // non-null data class into this save.
            if (leaseSchedule.Id.Equals(Guid.Empty)) {
                isCreate = true;
                LeaseSchedule newResourceInfo = (LeaseSchedule) ServiceHelper.CreateResource(leaseSchedule.Name, leaseSchedule.Description, 
                    leaseSchedule.ParentFolderGUID, typeof(LeaseSchedule), nsName, token);

                // set the id of the leaseSchedule returned by the create call
                leaseSchedule.SetProtectedInfo("_id", newResourceInfo.Id);
                leaseSchedule.OwnerNSGUID = newResourceInfo.OwnerNSGUID;
                leaseSchedule.CreateDate = newResourceInfo.CreateDate;
                leaseSchedule.CreatedBy = newResourceInfo.CreatedBy;
            }

            ResourceData resource = ServiceHelper.CreateResourceDataFromResource(leaseSchedule);
            ArrayList dataClasses = new ArrayList();
            ArrayList rows = new ArrayList();

            // Comment and Audit are packed exactly as for invoices, each gated on non-null plus
            // create or dirty.
            if (leaseSchedule.Comment != null && (isCreate || leaseSchedule.IsDirty("Comment"))) {
                Comment comment = leaseSchedule.Comment;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "Comment";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                dataClass.DataRows = new DataClassRowData[] {comment.MyDataRow};
                dataClasses.Add(dataClass);
            }
            if (leaseSchedule.Audit != null && (isCreate || leaseSchedule.IsDirty("Audit"))) {
                Audit[] dcArray = leaseSchedule.Audit;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "Audit";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                rows.Clear();
                foreach (Audit dc in dcArray)
                {
                    if (dc != null) rows.Add(dc.MyDataRow);
                }
                dataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
                dataClasses.Add(dataClass);
            }
            // InternalReference, StandardContractInformation and ContractDetails are single-row
            // classes, each sent as a one-element row array.
            if (leaseSchedule.InternalReference != null && (isCreate || leaseSchedule.IsDirty("InternalReference"))) {
                InternalReference dcObj = leaseSchedule.InternalReference;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "InternalReference";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
                dataClass.DataRows = new DataClassRowData[] {dcObj.MyDataRow};
                dataClasses.Add(dataClass);
            }
            if (leaseSchedule.StandardContractInformation != null && (isCreate || leaseSchedule.IsDirty("StandardContractInformation"))) {
                StandardContractInformation dcObj = leaseSchedule.StandardContractInformation;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "StandardContractInformation";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
                dataClass.DataRows = new DataClassRowData[] {dcObj.MyDataRow};
                dataClasses.Add(dataClass);
            }
            if (leaseSchedule.ContractDetails != null && (isCreate || leaseSchedule.IsDirty("ContractDetails"))) {
                ContractDetails dcObj = leaseSchedule.ContractDetails;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "ContractDetails";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
                dataClass.DataRows = new DataClassRowData[] {dcObj.MyDataRow};
                dataClasses.Add(dataClass);
            }
            // CoveredHardware, CostItems and AssociatedDocuments reuse the shared rows list, with
            // null entries dropped.
            if (leaseSchedule.CoveredHardware != null && (isCreate || leaseSchedule.IsDirty("CoveredHardware"))) {
                CoveredHardware[] dcArray = leaseSchedule.CoveredHardware;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "CoveredHardware";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CoveredHardware");
                rows.Clear();
                foreach (CoveredHardware dc in dcArray)
                {
                    if (dc != null) rows.Add(dc.MyDataRow);
                }
                dataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
                dataClasses.Add(dataClass);
            }
            if (leaseSchedule.CostItems != null && (isCreate || leaseSchedule.IsDirty("CostItems"))) {
                CostItems[] dcArray = leaseSchedule.CostItems;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "CostItems";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                rows.Clear();
                foreach (CostItems dc in dcArray)
                {
                    if (dc != null) rows.Add(dc.MyDataRow);
                }
                dataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
                dataClasses.Add(dataClass);
            }
            if (leaseSchedule.AssociatedDocuments != null && (isCreate || leaseSchedule.IsDirty("AssociatedDocuments"))) {
                AssociatedDocuments[] dcArray = leaseSchedule.AssociatedDocuments;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "AssociatedDocuments";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                rows.Clear();
                foreach (AssociatedDocuments dc in dcArray)
                {
                    if (dc != null) rows.Add(dc.MyDataRow);
                }
                dataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
                dataClasses.Add(dataClass);
            }

            // Classes appear in the order they were checked; only those that passed their guards
            // are included.
            resource.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));

            service.SaveResource(resource);

            // Reached only when SaveResource returned normally, so a failed save keeps the dirty
            // flags for a retry.
            leaseSchedule.ClearDirtyAttributes();
            return resource.ResourceGUID;
        }

        public void DeleteLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token) {
            DeleteLeaseScheduleById(leaseSchedule.Id, nsName, token);
        }

        public void DeleteLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
         
            service.DeleteResource(leaseScheduleId);
        }

// Get Methods for Association Roles

        public Location GetLocationForLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token)
        {
            return GetLocationForLeaseScheduleById(leaseSchedule.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first Location associated under LocationForLeaseSchedule, or null when there
        /// is none.
        /// </summary>
        public Location GetLocationForLeaseScheduleById(
            Guid leaseScheduleId,
            string nsName, ProxySecurityToken token
            )
        {
            Location[] rules = (Location[]) ServiceHelper.GetAssociatedResourcesForParent(leaseScheduleId, "LocationForLeaseSchedule", typeof(LeaseSchedule), typeof(Location), nsName, token);
            // As with the invoice roles, only element 0 is read and any other linked locations are
            // ignored.
            if (rules.Length > 0)
                return rules[0];
            else
                return null;
        }

        public void ClearLocationForLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token)
        {
            ClearLocationForLeaseScheduleById(leaseSchedule.Id, nsName, token);
        }

        /// <summary>
        /// Detaches the location that the getter returns, and does nothing when none is linked.
        /// </summary>
        public void ClearLocationForLeaseScheduleById(
            Guid leaseScheduleId,
            string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            Location location = GetLocationForLeaseScheduleById(leaseScheduleId, nsName, token);
            if (location != null) {
                // Breaks only that one location's link, so a second linked location would stay
                // attached.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForLeaseSchedule"), leaseScheduleId, new Guid[] { location.Id });
            }
        }
        /// <summary>
        /// Reads the Id of both objects and forwards them to SetLocationForLeaseScheduleById.
        /// </summary>
        public void SetLocationForLeaseSchedule(LeaseSchedule leaseSchedule, Location location, string nsName, ProxySecurityToken token)
        {
            SetLocationForLeaseScheduleById(leaseSchedule.Id, location.Id, nsName, token);
        }
    }
}
