/*
 * Reads, saves, deletes and links Culture, Currency and Department resources through the
 * ResourceModelService returned by ServiceHelper.GetService for the given nsName and token. Each
 * relation (Catalog to CreatableCatalogItem, and IsInstalled, IsApplicable and DefaultPackageRule
 * from Culture or Currency to InventoryRule) has the same set of accessors: Get asks ServiceHelper
 * for the associated resources, Clear uses Get's result to break associations, and Set calls Clear
 * before forming the new association. Object-taking overloads only pass the Id on to the ById
 * variant. Save methods first create the resource when its Id is empty, then send only the data
 * classes that are new or dirty.
 */
using System;
using System.Collections;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Core.Data;

namespace ElroLia
{
    public partial class ResourceService
    {
        #region Parent accessors

        /// <summary>
        /// Looks up the Catalog associated with a CreatableCatalogItem through the
        /// "CatalogforCatalogItemForCreatableCatalogItem" association, with the creatable item as
        /// the parent and the catalog as the related resource.
        /// </summary>
        public Catalog GetCatalogforCatalogItemForCreatableCatalogItemById(Guid creatableCatalogItemId, string nsName, ProxySecurityToken token)
        {
            // The type names are looked up by their full name in the ElroLia namespace, so
            // renaming or moving Catalog or CreatableCatalogItem breaks this lookup at run time,
            // not at compile time.
            Catalog[] relatedCatalogItem = (Catalog[])ServiceHelper.GetAssociatedResourcesForParent(creatableCatalogItemId, "CatalogforCatalogItemForCreatableCatalogItem", Type.GetType("ElroLia.CreatableCatalogItem"), Type.GetType("ElroLia.Catalog"), nsName, token);
  
            // Only the first associated catalog is returned. When there is none, the result is
            // null, so callers must check for null before using it.
            if (relatedCatalogItem.Length > 0)
                return relatedCatalogItem[0];
            else
                return null;
        }
  
        /// <summary>
        /// Needs a non-null creatableCatalogItem, because its Id is read before anything else
        /// happens.
        /// </summary>
        public void ClearCatalogforCatalogItemForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token)
        {
            ClearCatalogforCatalogItemForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token);
        }
  
        public void ClearCatalogforCatalogItemForCreatableCatalogItemById(Guid creatableCatalogItemId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // The catalog to unlink is found with the same lookup that Get uses. So at most one
            // association is broken per call, the one to the first catalog returned.
            Catalog relatedCatalogItem = GetCatalogforCatalogItemForCreatableCatalogItemById(creatableCatalogItemId, nsName, token);
  
            // When no catalog is linked, no BreakAssociation call is made, so clearing an item
            // that has no link does nothing.
            if (relatedCatalogItem != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogItemForCreatableCatalogItem"), creatableCatalogItemId, new Guid[]{relatedCatalogItem.Id});
        }
  
        public void SetCatalogforCatalogItemForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, Catalog catalogforCatalogItem, string nsName, ProxySecurityToken token)
        {
            // Both arguments must be non-null. Only their Ids are passed on, so unsaved objects
            // with an empty Id would be linked by Guid.Empty.
            SetCatalogforCatalogItemForCreatableCatalogItemById(creatableCatalogItem.Id, catalogforCatalogItem.Id, nsName, token);
        }
  
        /// <summary>
        /// parentId is the CreatableCatalogItem and childId is the Catalog, the same direction the
        /// lookup and Clear use.
        /// </summary>
        public void SetCatalogforCatalogItemForCreatableCatalogItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clearing before FormAssociation keeps the relation to one catalog per item. Without
            // it, repeated Set calls would add links, and Get would return whichever one came
            // first.
            ClearCatalogforCatalogItemForCreatableCatalogItemById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogItemForCreatableCatalogItem"), parentId, new Guid[] {childId});
        }

        #endregion
        #region Standard CRUD methods for Culture
  
        /// <summary>
        /// The fetchDataWith values select which data classes ServiceHelper loads with each
        /// Culture. Classes left out may not be filled in on the returned objects, and SaveCulture
        /// skips data classes that are null.
        /// </summary>
        public Culture[] GetCultureByIds(Guid[] ids, CultureDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            return (Culture[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Culture"), nsName, token);
        }
        /// <summary>
        /// Returns every Culture resource visible through the service that nsName and token give,
        /// loaded with the requested data classes.
        /// </summary>
        public Culture[] GetAllCultures(CultureDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            return (Culture[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Culture"), fetchDataWith, nsName, token);
        }
  
        /// <summary>
        /// Returns the resource GUID of the saved culture. For a new culture this is the Id
        /// assigned during the create step, and that Id is also written back onto the culture
        /// object.
        /// </summary>
        public Guid SaveCulture(Culture culture, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            bool isNew = false;
      
            // A culture counts as new only when its Id is Guid.Empty. Any other Id is treated as
            // an existing resource and is saved in place without a create call.
            if (culture.Id.Equals(Guid.Empty))
            {
                // this is a new instance, so create a new one in the db to get the id/timestamps/etc.
                isNew = true;
                Culture newCultureInfo = (Culture)ServiceHelper.CreateResource(culture.Name, culture.Description, culture.ParentFolderGUID, Type.GetType("ElroLia.Culture"), nsName, token);
                // The Id is written through SetProtectedInfo("_id", ...), not through a setter.
                // After this the object is no longer new, so a later call on the same object takes
                // the update path, even if the SaveResource below throws.
                culture.SetProtectedInfo("_id",newCultureInfo.Id);
                culture.OwnerNSGUID = newCultureInfo.OwnerNSGUID;
                culture.CreateDate = newCultureInfo.CreateDate;
                culture.CreatedBy = newCultureInfo.CreatedBy;
            }
      
            // The ResourceData is built only after the Id and create metadata are copied over, so
            // it carries the server-assigned identity when the culture is new.
            ResourceData saveData = ServiceHelper.CreateResourceDataFromResource(culture);
            ArrayList dataClassList = new ArrayList();
            ArrayList saveDataRows = new ArrayList();
      
            // A data class is sent when it is present and the culture is either new or marked
            // dirty for it. For an existing culture whose only change is in D_Culture, the Audit
            // block is skipped and ClassData holds just the D_Culture entry.
            if (culture.Audit != null && (isNew || culture.IsDirty("Audit")))
            {
                Audit[] theAudit = culture.Audit;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "Audit";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                
                // saveDataRows is a list shared for the whole method. Clearing it stops rows from
                // an earlier block leaking into this data class.
                saveDataRows.Clear();
                foreach (Audit dataClass in theAudit)
                {
                    // Null entries in the Audit array are dropped. For example, three entries with
                    // one null produce two rows.
                    if (dataClass != null)
                        saveDataRows.Add(dataClass.MyDataRow);
                }
          
                // An empty Audit array still adds an Audit data class, with zero rows.
                dataClassData.DataRows = (DataClassRowData[])saveDataRows.ToArray(typeof(DataClassRowData));
                dataClassList.Add(dataClassData);
            }
            // D_Culture is a single object, so it is sent as a one-row data class.
            if (culture.D_Culture != null && (isNew || culture.IsDirty("D_Culture")))
            {
                D_Culture theD_Culture = culture.D_Culture;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "D_Culture";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("D_Culture");
                dataClassData.DataRows = new DataClassRowData[]{theD_Culture.MyDataRow};
                dataClassList.Add(dataClassData);
            }
            // For a new culture with both Audit and D_Culture set, ClassData holds two entries, in
            // the order Audit then D_Culture. With neither set, it is an empty array and only the
            // base resource data is saved.
            saveData.ClassData = (DataClassData[])dataClassList.ToArray(typeof(DataClassData));
      
            service.SaveResource(saveData);
            // Dirty flags are reset only after SaveResource returns. If the save throws, the flags
            // stay set, and a retry sends the same data classes again.
            culture.ClearDirtyAttributes();
            return saveData.ResourceGUID;
        }
  
        public void DeleteCulture(Culture culture, string nsName, ProxySecurityToken token)
        {
            // Needs a non-null culture. Only its Id is used.
            DeleteCultureById(culture.Id, nsName, token);
        }
  
        /// <summary>
        /// Deletes by Id alone, with no check that the Id is a Culture. Associations such as
        /// IsInstalled are not broken here first.
        /// </summary>
        public void DeleteCultureById(Guid cultureId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            service.DeleteResource(cultureId);
        }
        #endregion

        #region IsInstalled parent accessors

        public InventoryRule GetIsInstalledForCulture(Culture culture, string nsName, ProxySecurityToken token)
        {
            return GetIsInstalledForCultureById(culture.Id, nsName, token);
        }

        /// <summary>
        /// Finds the InventoryRule linked as IsInstalled for a culture. It returns the first match,
        /// or null when the association lookup yields an empty array.
        /// </summary>
        public InventoryRule GetIsInstalledForCultureById(Guid cultureId, string nsName, ProxySecurityToken token)
        {
            InventoryRule[] relatedInventoryRule = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cultureId, "IsInstalledForCulture", Type.GetType("ElroLia.Culture"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
  
            if (relatedInventoryRule.Length > 0)
                return relatedInventoryRule[0];
            else
                return null;
        }
  
        public void ClearIsInstalledForCulture(Culture culture, string nsName, ProxySecurityToken token)
        {
            ClearIsInstalledForCultureById(culture.Id, nsName, token);
        }
  
        /// <summary>
        /// Breaks the IsInstalled link to the rule that Get returns. When no rule is linked, the
        /// service's BreakAssociation is not called.
        /// </summary>
        public void ClearIsInstalledForCultureById(Guid cultureId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule relatedInventoryRule = GetIsInstalledForCultureById(cultureId, nsName, token);
  
            if (relatedInventoryRule != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCulture"), cultureId, new Guid[]{relatedInventoryRule.Id});
        }
  
        public void SetIsInstalledForCulture(Culture culture, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
        {
            SetIsInstalledForCultureById(culture.Id, isInstalled.Id, nsName, token);
        }
  
        /// <summary>
        /// parentId is the Culture and childId is the InventoryRule. Clearing first keeps one
        /// IsInstalled rule per culture.
        /// </summary>
        public void SetIsInstalledForCultureById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            ClearIsInstalledForCultureById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCulture"), parentId, new Guid[] {childId});
        }

        #endregion
        #region IsApplicable parent accessors

        public InventoryRule GetIsApplicableForCulture(Culture culture, string nsName, ProxySecurityToken token)
        {
            return GetIsApplicableForCultureById(culture.Id, nsName, token);
        }

        /// <summary>
        /// Same first-or-null lookup as IsInstalled, but through the "IsApplicableForCulture"
        /// association, so the two rules are stored and changed independently.
        /// </summary>
        public InventoryRule GetIsApplicableForCultureById(Guid cultureId, string nsName, ProxySecurityToken token)
        {
            InventoryRule[] relatedInventoryRule = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cultureId, "IsApplicableForCulture", Type.GetType("ElroLia.Culture"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
  
            if (relatedInventoryRule.Length > 0)
                return relatedInventoryRule[0];
            else
                return null;
        }
  
        public void ClearIsApplicableForCulture(Culture culture, string nsName, ProxySecurityToken token)
        {
            ClearIsApplicableForCultureById(culture.Id, nsName, token);
        }
  
        /// <summary>
        /// Unlinks only the rule that GetIsApplicableForCultureById reports, and leaves IsInstalled
        /// links alone.
        /// </summary>
        public void ClearIsApplicableForCultureById(Guid cultureId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule relatedInventoryRule = GetIsApplicableForCultureById(cultureId, nsName, token);
  
            if (relatedInventoryRule != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCulture"), cultureId, new Guid[]{relatedInventoryRule.Id});
        }
  
        public void SetIsApplicableForCulture(Culture culture, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
        {
            SetIsApplicableForCultureById(culture.Id, isApplicable.Id, nsName, token);
        }
  
        /// <summary>
        /// Replaces the culture's IsApplicable rule: the current link is cleared first, then the
        /// link to childId is formed.
        /// </summary>
        public void SetIsApplicableForCultureById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            ClearIsApplicableForCultureById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCulture"), parentId, new Guid[] {childId});
        }

        #endregion
        #region DefaultPackageRule parent accessors

        public InventoryRule[] GetDefaultPackageRuleForCulture(Culture culture, string nsName, ProxySecurityToken token)
        {
            return GetDefaultPackageRuleForCultureById(culture.Id, nsName, token);
        }

        /// <summary>
        /// Unlike IsInstalled and IsApplicable, this relation is many-valued. The whole array from
        /// ServiceHelper is returned without picking one element.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForCultureById(Guid cultureId, string nsName, ProxySecurityToken token)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cultureId, "DefaultPackageRuleForCulture", Type.GetType("ElroLia.Culture"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
        }
  
        public void ClearDefaultPackageRuleForCulture(Culture culture, string nsName, ProxySecurityToken token)
        {
            ClearDefaultPackageRuleForCultureById(culture.Id, nsName, token);
        }
  
        public void ClearDefaultPackageRuleForCultureById(Guid cultureId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule[] relatedInventoryRules = GetDefaultPackageRuleForCultureById(cultureId, nsName, token);
  
            // All linked rules are unlinked in one BreakAssociation call, using the Ids taken from
            // the returned rules. A null or empty lookup result skips the call.
            if (relatedInventoryRules != null && relatedInventoryRules.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCulture"), cultureId, ServiceHelper.BuildGuidsFromResources(relatedInventoryRules));
  
        }

        public void RemoveDefaultPackageRuleForCulture(InventoryRule[] defaultPackageRule, Culture culture, string nsName, ProxySecurityToken token)
        {
            // defaultPackageRule is turned into an Id array by
            // ServiceHelper.BuildGuidsFromResources. Only those rules are unlinked, and any other
            // default package rules stay linked.
            RemoveDefaultPackageRuleForCultureById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), culture.Id, nsName, token);
        }
  
        public void RemoveDefaultPackageRuleForCultureById(Guid[] defaultPackageRuleIds, Guid cultureId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
  
            // A null or empty Id array makes this a no-op apart from fetching the service.
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCulture"), cultureId, defaultPackageRuleIds);
  
        }
  
        public void SetDefaultPackageRuleForCulture(Culture culture, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
        {
            // Needs a non-null culture and rule, because both Ids are read here.
            SetDefaultPackageRuleForCultureById(culture.Id, defaultPackageRule.Id, nsName, token);
        }
  
        public void SetDefaultPackageRuleForCultureById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clear removes every existing default package rule, so after Set the culture has
            // exactly the one rule childId. To add a rule while keeping the others, Set cannot be
            // used.
            ClearDefaultPackageRuleForCultureById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCulture"), parentId, new Guid[] {childId});
        }

        #endregion
        #region Standard CRUD methods for Currency
  
        public Currency[] GetCurrencyByIds(Guid[] ids, CurrencyDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            // Same pattern as GetCultureByIds: the type to load is resolved by name, and
            // fetchDataWith controls which Currency data classes come back filled in.
            return (Currency[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Currency"), nsName, token);
        }
        public Currency[] GetAllCurrencies(CurrencyDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            // Loads every Currency resource with the requested data classes. Classes not requested
            // cannot be relied on before a save.
            return (Currency[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Currency"), fetchDataWith, nsName, token);
        }
  
        /// <summary>
        /// Same create-then-save flow as SaveCulture, but with three data classes: CurrencyRate,
        /// Audit and CurrencyDetails. It returns the resource GUID that ends up in saveData.
        /// </summary>
        public Guid SaveCurrency(Currency currency, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            bool isNew = false;
      
            // An empty Id means the currency is new, and every present data class is then sent
            // regardless of dirty flags.
            if (currency.Id.Equals(Guid.Empty))
            {
                // this is a new instance, so create a new one in the db to get the id/timestamps/etc.
                isNew = true;
                Currency newCurrencyInfo = (Currency)ServiceHelper.CreateResource(currency.Name, currency.Description, currency.ParentFolderGUID, Type.GetType("ElroLia.Currency"), nsName, token);
                // Copying the Id onto the currency before CreateResourceDataFromResource makes the
                // save target the resource just created, not Guid.Empty.
                currency.SetProtectedInfo("_id",newCurrencyInfo.Id);
                currency.OwnerNSGUID = newCurrencyInfo.OwnerNSGUID;
                currency.CreateDate = newCurrencyInfo.CreateDate;
                currency.CreatedBy = newCurrencyInfo.CreatedBy;
            }
      
            ResourceData saveData = ServiceHelper.CreateResourceDataFromResource(currency);
            ArrayList dataClassList = new ArrayList();
            ArrayList saveDataRows = new ArrayList();
      
            // CurrencyRate goes out as a single-row data class, only when it is set and the
            // currency is new or the class is dirty.
            if (currency.CurrencyRate != null && (isNew || currency.IsDirty("CurrencyRate")))
            {
                CurrencyRate theCurrencyRate = currency.CurrencyRate;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "CurrencyRate";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CurrencyRate");
                dataClassData.DataRows = new DataClassRowData[]{theCurrencyRate.MyDataRow};
                dataClassList.Add(dataClassData);
            }
            // Audit is the only array-valued class here. saveDataRows is cleared before use, and
            // null entries are skipped, as in SaveCulture.
            if (currency.Audit != null && (isNew || currency.IsDirty("Audit")))
            {
                Audit[] theAudit = currency.Audit;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "Audit";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                
                saveDataRows.Clear();
                foreach (Audit dataClass in theAudit)
                {
                    if (dataClass != null)
                        saveDataRows.Add(dataClass.MyDataRow);
                }
          
                dataClassData.DataRows = (DataClassRowData[])saveDataRows.ToArray(typeof(DataClassRowData));
                dataClassList.Add(dataClassData);
            }
            // For a new currency with all three classes set, ClassData ends up in the order
            // CurrencyRate, Audit, CurrencyDetails. For an existing one with only CurrencyDetails
            // dirty, it holds one entry.
            if (currency.CurrencyDetails != null && (isNew || currency.IsDirty("CurrencyDetails")))
            {
                CurrencyDetails theCurrencyDetails = currency.CurrencyDetails;
                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "CurrencyDetails";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CurrencyDetails");
                dataClassData.DataRows = new DataClassRowData[]{theCurrencyDetails.MyDataRow};
                dataClassList.Add(dataClassData);
            }
            saveData.ClassData = (DataClassData[])dataClassList.ToArray(typeof(DataClassData));
      
            service.SaveResource(saveData);
            // Runs only after a successful SaveResource, so a failed save keeps the changes marked
            // dirty for the next attempt.
            currency.ClearDirtyAttributes();
            return saveData.ResourceGUID;
        }
  
        public void DeleteCurrency(Currency currency, string nsName, ProxySecurityToken token)
        {
            DeleteCurrencyById(currency.Id, nsName, token);
        }
  
        public void DeleteCurrencyById(Guid currencyId, string nsName, ProxySecurityToken token)
        {
            // Deletes the resource by Id alone. Links to InventoryRules through the Currency
            // associations are not cleared here.
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            service.DeleteResource(currencyId);
        }
        #endregion

        #region IsInstalled parent accessors

        public InventoryRule GetIsInstalledForCurrency(Currency currency, string nsName, ProxySecurityToken token)
        {
            return GetIsInstalledForCurrencyById(currency.Id, nsName, token);
        }

        /// <summary>
        /// Returns the first InventoryRule linked through "IsInstalledForCurrency", or null when
        /// none is linked.
        /// </summary>
        public InventoryRule GetIsInstalledForCurrencyById(Guid currencyId, string nsName, ProxySecurityToken token)
        {
            InventoryRule[] relatedInventoryRule = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(currencyId, "IsInstalledForCurrency", Type.GetType("ElroLia.Currency"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
  
            if (relatedInventoryRule.Length > 0)
                return relatedInventoryRule[0];
            else
                return null;
        }
  
        public void ClearIsInstalledForCurrency(Currency currency, string nsName, ProxySecurityToken token)
        {
            ClearIsInstalledForCurrencyById(currency.Id, nsName, token);
        }
  
        /// <summary>
        /// Breaks only the single IsInstalled link that Get reports, and makes no call when the
        /// currency has none.
        /// </summary>
        public void ClearIsInstalledForCurrencyById(Guid currencyId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule relatedInventoryRule = GetIsInstalledForCurrencyById(currencyId, nsName, token);
  
            if (relatedInventoryRule != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCurrency"), currencyId, new Guid[]{relatedInventoryRule.Id});
        }
  
        public void SetIsInstalledForCurrency(Currency currency, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
        {
            SetIsInstalledForCurrencyById(currency.Id, isInstalled.Id, nsName, token);
        }
  
        /// <summary>
        /// parentId is the Currency. Clearing before forming keeps at most one IsInstalled rule per
        /// currency.
        /// </summary>
        public void SetIsInstalledForCurrencyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            ClearIsInstalledForCurrencyById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCurrency"), parentId, new Guid[] {childId});
        }

        #endregion
        #region IsApplicable parent accessors

        public InventoryRule GetIsApplicableForCurrency(Currency currency, string nsName, ProxySecurityToken token)
        {
            return GetIsApplicableForCurrencyById(currency.Id, nsName, token);
        }

        /// <summary>
        /// Uses the "IsApplicableForCurrency" association, which is separate from IsInstalled, with
        /// the same first-or-null result.
        /// </summary>
        public InventoryRule GetIsApplicableForCurrencyById(Guid currencyId, string nsName, ProxySecurityToken token)
        {
            InventoryRule[] relatedInventoryRule = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(currencyId, "IsApplicableForCurrency", Type.GetType("ElroLia.Currency"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
  
            if (relatedInventoryRule.Length > 0)
                return relatedInventoryRule[0];
            else
                return null;
        }
  
        public void ClearIsApplicableForCurrency(Currency currency, string nsName, ProxySecurityToken token)
        {
            ClearIsApplicableForCurrencyById(currency.Id, nsName, token);
        }
  
        /// <summary>
        /// Finds the current IsApplicable rule with Get, then unlinks it. A currency without one is
        /// left unchanged.
        /// </summary>
        public void ClearIsApplicableForCurrencyById(Guid currencyId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule relatedInventoryRule = GetIsApplicableForCurrencyById(currencyId, nsName, token);
  
            if (relatedInventoryRule != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCurrency"), currencyId, new Guid[]{relatedInventoryRule.Id});
        }
  
        public void SetIsApplicableForCurrency(Currency currency, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
        {
            SetIsApplicableForCurrencyById(currency.Id, isApplicable.Id, nsName, token);
        }
  
        /// <summary>
        /// Replaces the currency's IsApplicable rule with childId by clearing first and then
        /// forming the link.
        /// </summary>
        public void SetIsApplicableForCurrencyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            ClearIsApplicableForCurrencyById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCurrency"), parentId, new Guid[] {childId});
        }

        #endregion
        #region DefaultPackageRule parent accessors

        public InventoryRule[] GetDefaultPackageRuleForCurrency(Currency currency, string nsName, ProxySecurityToken token)
        {
            return GetDefaultPackageRuleForCurrencyById(currency.Id, nsName, token);
        }

        public InventoryRule[] GetDefaultPackageRuleForCurrencyById(Guid currencyId, string nsName, ProxySecurityToken token)
        {
            // Returns every rule linked through "DefaultPackageRuleForCurrency" as an array,
            // because this relation can hold several rules.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(currencyId, "DefaultPackageRuleForCurrency", Type.GetType("ElroLia.Currency"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
        }
  
        public void ClearDefaultPackageRuleForCurrency(Currency currency, string nsName, ProxySecurityToken token)
        {
            ClearDefaultPackageRuleForCurrencyById(currency.Id, nsName, token);
        }
  
        public void ClearDefaultPackageRuleForCurrencyById(Guid currencyId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            InventoryRule[] relatedInventoryRules = GetDefaultPackageRuleForCurrencyById(currencyId, nsName, token);
  
            // Unlinks all default package rules at once. A null or empty lookup result makes no
            // service call.
            if (relatedInventoryRules != null && relatedInventoryRules.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCurrency"), currencyId, ServiceHelper.BuildGuidsFromResources(relatedInventoryRules));
  
        }

        public void RemoveDefaultPackageRuleForCurrency(InventoryRule[] defaultPackageRule, Currency currency, string nsName, ProxySecurityToken token)
        {
            // Only the rules passed in are unlinked. Their Ids come from
            // ServiceHelper.BuildGuidsFromResources.
            RemoveDefaultPackageRuleForCurrencyById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), currency.Id, nsName, token);
        }
  
        public void RemoveDefaultPackageRuleForCurrencyById(Guid[] defaultPackageRuleIds, Guid currencyId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
  
            // Skips BreakAssociation for a null or empty Id array, so removing nothing is
            // harmless.
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCurrency"), currencyId, defaultPackageRuleIds);
  
        }
  
        public void SetDefaultPackageRuleForCurrency(Currency currency, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
        {
            SetDefaultPackageRuleForCurrencyById(currency.Id, defaultPackageRule.Id, nsName, token);
        }
  
        public void SetDefaultPackageRuleForCurrencyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token);
            // Clearing every existing rule before FormAssociation leaves only childId linked. For
            // example, a currency with rules A and B that is Set to C ends up linked to C alone.
            ClearDefaultPackageRuleForCurrencyById(parentId, nsName, token);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCurrency"), parentId, new Guid[] {childId});
        }

        #endregion
        #region Standard CRUD methods for Department
  
        public Department[] GetDepartmentByIds(Guid[] ids, DepartmentDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            // Only read access to Department is provided here: loading by Id with the chosen data
            // classes.
            return (Department[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Department"), nsName, token);
        }
        public Department[] GetAllDepartments(DepartmentDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
        {
            // Returns all Department resources with the requested data classes, resolving the type
            // by its full name just as the other getters do.
            return (Department[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Department"), fetchDataWith, nsName, token);
        }
        #endregion
    }
}
