/*
 * Reads, saves, deletes and links AccountingCode, ArticleType and Asset resources through a
 * ResourceModelService that each method gets fresh from ServiceHelper using nsName and token.
 * Reads go through generic ServiceHelper helpers and cast the result to the typed array. A save
 * creates the resource first when its Id is empty, copies the new identity fields back onto the
 * object, sends only the data classes that are new or dirty, and then clears the dirty flags.
 * Links to InventoryRule come in two kinds. IsInstalled and IsApplicable act as single-valued,
 * while DefaultPackageRule can hold many rules, and every Set first clears what is already linked.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;
using LogicBase.Components.Default.Security;

namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Fetches the accounting codes with the given ids and loads only the data classes listed
		/// in fetchDataWith. The array cast succeeds only if the runtime array ServiceHelper
		/// returns is AccountingCode[] or a compatible type; otherwise it throws
		/// InvalidCastException.
		/// </summary>
		public AccountingCode[] GetAccountingCodeByIds(Guid[] ids, AccountingCodeDataClasses[] fetchDataWith,
			string nsName, ProxySecurityToken token)
		{
			// Type.GetType with a name that is not assembly-qualified searches only the calling
			// assembly and mscorlib, so AccountingCode must be found there or a null type is
			// passed on.
			return (AccountingCode[])ServiceHelper.GetResourcesById(ids, fetchDataWith, 
				Type.GetType("ElroLia.AccountingCode"), nsName, token);
		}
		
		/// <summary>
		/// Same pattern as GetAccountingCodeByIds, but it returns every AccountingCode resource
		/// instead of a chosen set of ids.
		/// </summary>
		public AccountingCode[] GetAllAccountingCodes(AccountingCodeDataClasses[] fetchDataWith,
			string nsName, ProxySecurityToken token)
		{
			return (AccountingCode[]) 
				   ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.AccountingCode"), fetchDataWith, 
				   nsName, token);
		}
		
		/// <summary>
		/// Persists one accounting code and returns its resource GUID. A code with an empty Id is
		/// first created on the server to obtain an id and creation metadata; its attributes and
		/// qualifying data classes are then written in a single SaveResource call.
		/// </summary>
		public Guid SaveAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
		
			// bNew makes a first save write every non-null data class, whether or not that class
			// is marked dirty.
			bool bNew = false;
			
			if (accountingCode.Id.Equals(Guid.Empty))
			{
				bNew = true;
				// CreateResource receives only the name, description and parent folder; the
				// returned resource supplies the id and creation fields that the caller's object
				// does not yet have.
				AccountingCode newResource = (AccountingCode) ServiceHelper.CreateResource(
					accountingCode.Name, accountingCode.Description, accountingCode.ParentFolderGUID, 
					Type.GetType("ElroLia.AccountingCode"), nsName, token);

				// The id goes in through SetProtectedInfo under the "_id" key. Once it is set, a
				// later save of the same object sees a non-empty Id and takes the update path
				// instead of creating a second resource.
				accountingCode.SetProtectedInfo("_id", newResource.Id);
				accountingCode.OwnerNSGUID = newResource.OwnerNSGUID;
				accountingCode.CreateDate = newResource.CreateDate;
				accountingCode.CreatedBy = newResource.CreatedBy;
			}
			
			// Built after the identity fields are copied, so the ResourceData carries the new id
			// and metadata for a new code.
			ResourceData rData = ServiceHelper.CreateResourceDataFromResource (accountingCode);
			ArrayList allData = new ArrayList();
			// Only the Audit branch uses this row buffer; the Clear inside that branch empties it
			// before it is filled.
			ArrayList dataClassRowData = new ArrayList();
		
			// Audit is sent only when it is non-null and the code is new or Audit is dirty. An
			// unchanged Audit on an existing code is left out of the payload entirely.
			if (accountingCode.Audit != null && (bNew || accountingCode.IsDirty("Audit")))
			{
				Audit[] audit = accountingCode.Audit;
				
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
		
				dataClassRowData.Clear();
				
				// Null rows are skipped, so an Audit array of [a, null, b] yields two rows. An
				// empty array still sends the Audit class, with zero rows.
				foreach (Audit row in audit)
				{
					if (row != null)
						dataClassRowData.Add(row.MyDataRow);
				}
		
				dataClassData.DataRows = (DataClassRowData[]) dataClassRowData.ToArray(typeof(DataClassRowData));
		
				allData.Add(dataClassData);
			}
			
			// AccountingCodeDetails holds a single row, which is wrapped in a one-element array
			// further down. It follows the same new-or-dirty rule as Audit.
			if (accountingCode.AccountingCodeDetails != null && (bNew || accountingCode.IsDirty("AccountingCodeDetails")))
			{
				AccountingCodeDetails accountingCodeDetails = accountingCode.AccountingCodeDetails;
				
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "AccountingCodeDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingCodeDetails");
				dataClassData.DataRows = new DataClassRowData[]{ accountingCodeDetails.MyDataRow};
			
				allData.Add(dataClassData);
			}
			
			// When neither class qualifies, ClassData is an empty array and only the
			// resource-level data reaches SaveResource.
			rData.ClassData = (DataClassData[]) allData.ToArray (typeof(DataClassData));
			
			modelService.SaveResource (rData);
			// Dirty flags are cleared only after SaveResource returns. If the save throws, the
			// flags stay set and a retry resends the same classes.
			accountingCode.ClearDirtyAttributes();
			// The GUID is read back from rData, which holds the new id for a created code and the
			// existing id otherwise.
			return ((ResourceDataInfo)rData).ResourceGUID;
		}
		
		/// <summary>
		/// Delegates to the id-based delete using the object's Id.
		/// </summary>
		public void DeleteAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token)
		{
			DeleteAccountingCodeById(accountingCode.Id, nsName, token);
		}
		
		public void DeleteAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
			modelService.DeleteResource(accountingCodeId);
		}
			
		/// <summary>
		/// Object overload; it reads the IsInstalledForAccountingCode link by the code's Id.
		/// </summary>
		public InventoryRule GetIsInstalledForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token)
		{
			return GetIsInstalledForAccountingCodeById(accountingCode.Id, nsName, token);
		}
		
		public InventoryRule GetIsInstalledForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token)
		{
			// The association is named by a string here. Clear and Set pass the same string to
			// EnumHelper.GetGuidForEnum, so these names must stay in step.
			InventoryRule[] isInstalled = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				accountingCodeId, "IsInstalledForAccountingCode",
				Type.GetType("ElroLia.AccountingCode"), Type.GetType("ElroLia.InventoryRule"),
				nsName, token);
		
			// Only the first linked rule is returned, and any further ones are ignored. Null means
			// no link, so callers must check for it.
			if (isInstalled.Length > 0)
				return isInstalled[0];
		
			return null;
		}

		public void ClearIsInstalledForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token)
		{
			ClearIsInstalledForAccountingCodeById(accountingCode.Id, nsName, token);
		}
		
		/// <summary>
		/// Looks up the currently linked rule and breaks only that one link. Nothing happens when
		/// no rule is linked.
		/// </summary>
		public void ClearIsInstalledForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
			InventoryRule isInstalled = GetIsInstalledForAccountingCodeById(accountingCodeId, nsName, token);
			if (isInstalled != null)
				modelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsInstalledForAccountingCode"), 
					accountingCodeId, 
					new Guid[]{isInstalled.Id});
		}
		
		public void SetIsInstalledForAccountingCode(AccountingCode accountingCode, InventoryRule isInstalled,
			string nsName, ProxySecurityToken token)
		{
			SetIsInstalledForAccountingCodeById(accountingCode.Id, isInstalled.Id, nsName, token);
		}
		
		/// <summary>
		/// Replaces the link: it clears the existing rule, then links childId. This takes three
		/// service round trips: lookup, break and form.
		/// </summary>
		public void SetIsInstalledForAccountingCodeById(Guid parentId, Guid childId, 
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
			// Clearing comes before forming. If the order were reversed, the Clear lookup could
			// return the new rule as the first result and break it.
			ClearIsInstalledForAccountingCodeById(parentId, nsName, token);
			modelService.FormAssociation(
				EnumHelper.GetGuidForEnum("IsInstalledForAccountingCode"), 
				parentId, 
				new Guid[]{childId});
		}
			
		public InventoryRule GetIsApplicableForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token)
		{
			return GetIsApplicableForAccountingCodeById(accountingCode.Id, nsName, token);
		}
		
		/// <summary>
		/// Same single-valued read as IsInstalled, but for the IsApplicableForAccountingCode
		/// association. It returns the first rule or null.
		/// </summary>
		public InventoryRule GetIsApplicableForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token)
		{
			InventoryRule[] isApplicable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				accountingCodeId, "IsApplicableForAccountingCode",
				Type.GetType("ElroLia.AccountingCode"), Type.GetType("ElroLia.InventoryRule"),
				nsName, token);
		
			if (isApplicable.Length > 0)
				return isApplicable[0];
		
			return null;
		}

		public void ClearIsApplicableForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token)
		{
			ClearIsApplicableForAccountingCodeById(accountingCode.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks the one rule the lookup returns, or does nothing when none is linked.
		/// </summary>
		public void ClearIsApplicableForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
			InventoryRule isApplicable = GetIsApplicableForAccountingCodeById(accountingCodeId, nsName, token);
			if (isApplicable != null)
				modelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsApplicableForAccountingCode"), 
					accountingCodeId, 
					new Guid[]{isApplicable.Id});
		}
		
		public void SetIsApplicableForAccountingCode(AccountingCode accountingCode, InventoryRule isApplicable,
			string nsName, ProxySecurityToken token)
		{
			SetIsApplicableForAccountingCodeById(accountingCode.Id, isApplicable.Id, nsName, token);
		}
		
		/// <summary>
		/// Clears any existing IsApplicable rule before linking childId. The order matters for the
		/// same reason as in SetIsInstalledForAccountingCodeById.
		/// </summary>
		public void SetIsApplicableForAccountingCodeById(Guid parentId, Guid childId, 
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
			ClearIsApplicableForAccountingCodeById(parentId, nsName, token);
			modelService.FormAssociation(
				EnumHelper.GetGuidForEnum("IsApplicableForAccountingCode"), 
				parentId, 
				new Guid[]{childId});
		}
			
		public InventoryRule[] GetDefaultPackageRuleForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForAccountingCodeById(accountingCode.Id, nsName, token);
		}
		
		/// <summary>
		/// DefaultPackageRule is many-valued, so the full array of linked rules is returned as is.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				accountingCodeId, "DefaultPackageRuleForAccountingCode",
				Type.GetType("ElroLia.AccountingCode"), Type.GetType("ElroLia.InventoryRule"),
				nsName, token);
		}
		
		public void ClearDefaultPackageRuleForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForAccountingCodeById(accountingCode.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks every linked default package rule in one call, converting the rules to their ids
		/// first. A null or empty result leaves nothing to do.
		/// </summary>
		public void ClearDefaultPackageRuleForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
			InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForAccountingCodeById(accountingCodeId, nsName, token);
		
			if (defaultPackageRule != null && defaultPackageRule.Length > 0)
				modelService.BreakAssociation(
					  EnumHelper.GetGuidForEnum("DefaultPackageRuleForAccountingCode"), 
					  accountingCodeId, 
					  ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
		}
		
		/// <summary>
		/// Converts the given rules to ids and removes just those links; other linked rules remain.
		/// </summary>
		public void RemoveDefaultPackageRuleForAccountingCode(InventoryRule[] defaultPackageRule, AccountingCode accountingCode, string nsName, ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForAccountingCodeById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), accountingCode.Id, nsName, token);
		}
		
		/// <summary>
		/// A null or empty id array skips the service call, so removing nothing never reaches
		/// BreakAssociation.
		/// </summary>
		public void RemoveDefaultPackageRuleForAccountingCodeById(Guid[] defaultPackageRuleIds, Guid accountingCodeId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
		
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
				modelService.BreakAssociation(
					  EnumHelper.GetGuidForEnum("DefaultPackageRuleForAccountingCode"), 
					  accountingCodeId, 
					  defaultPackageRuleIds);
		}

		public void SetDefaultPackageRuleForAccountingCode(AccountingCode accountingCode, InventoryRule defaultPackageRule,
			string nsName, ProxySecurityToken token)
		{
			SetDefaultPackageRuleForAccountingCodeById(accountingCode.Id, defaultPackageRule.Id, nsName, token);
		}
		
		/// <summary>
		/// Set wipes the whole set before linking, so it replaces rather than adds. For example,
		/// with rules A and B linked, setting C leaves only C.
		/// </summary>
		public void SetDefaultPackageRuleForAccountingCodeById(Guid parentId, Guid childId, 
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
			ClearDefaultPackageRuleForAccountingCodeById(parentId, nsName, token);
			modelService.FormAssociation(
			    EnumHelper.GetGuidForEnum("DefaultPackageRuleForAccountingCode"), 
				parentId, 
				new Guid[]{childId});
		}
		/// <summary>
		/// The ArticleType section repeats the AccountingCode pattern for reads, saves, deletes and
		/// InventoryRule links.
		/// </summary>
		public ArticleType[] GetArticleTypeByIds(Guid[] ids, ArticleTypeDataClasses[] fetchDataWith,
			string nsName, ProxySecurityToken token)
		{
			return (ArticleType[])ServiceHelper.GetResourcesById(ids, fetchDataWith, 
				Type.GetType("ElroLia.ArticleType"), nsName, token);
		}
		
		public ArticleType[] GetAllArticleTypes(ArticleTypeDataClasses[] fetchDataWith,
			string nsName, ProxySecurityToken token)
		{
			return (ArticleType[]) 
				   ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.ArticleType"), fetchDataWith, 
				   nsName, token);
		}
		
		/// <summary>
		/// Works like SaveAccountingCode, but Audit is the only data class it writes.
		/// </summary>
		public Guid SaveArticleType(ArticleType articleType, string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
		
			bool bNew = false;
			
			if (articleType.Id.Equals(Guid.Empty))
			{
				bNew = true;
				ArticleType newResource = (ArticleType) ServiceHelper.CreateResource(
					articleType.Name, articleType.Description, articleType.ParentFolderGUID, 
					Type.GetType("ElroLia.ArticleType"), nsName, token);

				articleType.SetProtectedInfo("_id", newResource.Id);
				articleType.OwnerNSGUID = newResource.OwnerNSGUID;
				articleType.CreateDate = newResource.CreateDate;
				articleType.CreatedBy = newResource.CreatedBy;
			}
			
			ResourceData rData = ServiceHelper.CreateResourceDataFromResource (articleType);
			ArrayList allData = new ArrayList();
			ArrayList dataClassRowData = new ArrayList();
		
			// Audit is sent only when it is non-null and the article type is new or Audit is
			// dirty. Null rows are dropped when the row list is built.
			if (articleType.Audit != null && (bNew || articleType.IsDirty("Audit")))
			{
				Audit[] audit = articleType.Audit;
				
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
		
				dataClassRowData.Clear();
				
				foreach (Audit row in audit)
				{
					if (row != null)
						dataClassRowData.Add(row.MyDataRow);
				}
		
				dataClassData.DataRows = (DataClassRowData[]) dataClassRowData.ToArray(typeof(DataClassRowData));
		
				allData.Add(dataClassData);
			}
			
			// ClassData holds at most one entry, Audit, and is empty when Audit did not qualify.
			rData.ClassData = (DataClassData[]) allData.ToArray (typeof(DataClassData));
			
			modelService.SaveResource (rData);
			// Flags are cleared only after a successful SaveResource, as in the accounting code
			// save.
			articleType.ClearDirtyAttributes();
			return ((ResourceDataInfo)rData).ResourceGUID;
		}
		
		public void DeleteArticleType(ArticleType articleType, string nsName, ProxySecurityToken token)
		{
			DeleteArticleTypeById(articleType.Id, nsName, token);
		}
		
		public void DeleteArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
			modelService.DeleteResource(articleTypeId);
		}
			
		public InventoryRule GetIsInstalledForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token)
		{
			return GetIsInstalledForArticleTypeById(articleType.Id, nsName, token);
		}
		
		/// <summary>
		/// Returns the first InventoryRule linked through IsInstalledForArticleType, or null when
		/// none is linked.
		/// </summary>
		public InventoryRule GetIsInstalledForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token)
		{
			InventoryRule[] isInstalled = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				articleTypeId, "IsInstalledForArticleType",
				Type.GetType("ElroLia.ArticleType"), Type.GetType("ElroLia.InventoryRule"),
				nsName, token);
		
			if (isInstalled.Length > 0)
				return isInstalled[0];
		
			return null;
		}

		public void ClearIsInstalledForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token)
		{
			ClearIsInstalledForArticleTypeById(articleType.Id, nsName, token);
		}
		
		public void ClearIsInstalledForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
			InventoryRule isInstalled = GetIsInstalledForArticleTypeById(articleTypeId, nsName, token);
			if (isInstalled != null)
				modelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsInstalledForArticleType"), 
					articleTypeId, 
					new Guid[]{isInstalled.Id});
		}
		
		public void SetIsInstalledForArticleType(ArticleType articleType, InventoryRule isInstalled,
			string nsName, ProxySecurityToken token)
		{
			SetIsInstalledForArticleTypeById(articleType.Id, isInstalled.Id, nsName, token);
		}
		
		/// <summary>
		/// Clears the current IsInstalled link before forming the new one, so this method leaves at
		/// most the one rule it adds.
		/// </summary>
		public void SetIsInstalledForArticleTypeById(Guid parentId, Guid childId, 
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
			ClearIsInstalledForArticleTypeById(parentId, nsName, token);
			modelService.FormAssociation(
				EnumHelper.GetGuidForEnum("IsInstalledForArticleType"), 
				parentId, 
				new Guid[]{childId});
		}
			
		public InventoryRule GetIsApplicableForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token)
		{
			return GetIsApplicableForArticleTypeById(articleType.Id, nsName, token);
		}
		
		/// <summary>
		/// Single-valued read of IsApplicableForArticleType, returning the first rule or null.
		/// </summary>
		public InventoryRule GetIsApplicableForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token)
		{
			InventoryRule[] isApplicable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				articleTypeId, "IsApplicableForArticleType",
				Type.GetType("ElroLia.ArticleType"), Type.GetType("ElroLia.InventoryRule"),
				nsName, token);
		
			if (isApplicable.Length > 0)
				return isApplicable[0];
		
			return null;
		}

		public void ClearIsApplicableForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token)
		{
			ClearIsApplicableForArticleTypeById(articleType.Id, nsName, token);
		}
		
		public void ClearIsApplicableForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
			InventoryRule isApplicable = GetIsApplicableForArticleTypeById(articleTypeId, nsName, token);
			if (isApplicable != null)
				modelService.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsApplicableForArticleType"), 
					articleTypeId, 
					new Guid[]{isApplicable.Id});
		}
		
		public void SetIsApplicableForArticleType(ArticleType articleType, InventoryRule isApplicable,
			string nsName, ProxySecurityToken token)
		{
			SetIsApplicableForArticleTypeById(articleType.Id, isApplicable.Id, nsName, token);
		}
		
		/// <summary>
		/// Replaces any IsApplicable rule with childId, clearing the old one first.
		/// </summary>
		public void SetIsApplicableForArticleTypeById(Guid parentId, Guid childId, 
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
			ClearIsApplicableForArticleTypeById(parentId, nsName, token);
			modelService.FormAssociation(
				EnumHelper.GetGuidForEnum("IsApplicableForArticleType"), 
				parentId, 
				new Guid[]{childId});
		}
			
		public InventoryRule[] GetDefaultPackageRuleForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForArticleTypeById(articleType.Id, nsName, token);
		}
		
		/// <summary>
		/// Returns every rule linked through DefaultPackageRuleForArticleType.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				articleTypeId, "DefaultPackageRuleForArticleType",
				Type.GetType("ElroLia.ArticleType"), Type.GetType("ElroLia.InventoryRule"),
				nsName, token);
		}
		
		public void ClearDefaultPackageRuleForArticleType(ArticleType articleType, string nsName, ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForArticleTypeById(articleType.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks all linked default package rules at once, and skips the call when none are
		/// linked.
		/// </summary>
		public void ClearDefaultPackageRuleForArticleTypeById(Guid articleTypeId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
			InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForArticleTypeById(articleTypeId, nsName, token);
		
			if (defaultPackageRule != null && defaultPackageRule.Length > 0)
				modelService.BreakAssociation(
					  EnumHelper.GetGuidForEnum("DefaultPackageRuleForArticleType"), 
					  articleTypeId, 
					  ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
		}
		
		public void RemoveDefaultPackageRuleForArticleType(InventoryRule[] defaultPackageRule, ArticleType articleType, string nsName, ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForArticleTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), articleType.Id, nsName, token);
		}
		
		/// <summary>
		/// Breaks only the listed ids and skips the call for a null or empty array.
		/// </summary>
		public void RemoveDefaultPackageRuleForArticleTypeById(Guid[] defaultPackageRuleIds, Guid articleTypeId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
		
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
				modelService.BreakAssociation(
					  EnumHelper.GetGuidForEnum("DefaultPackageRuleForArticleType"), 
					  articleTypeId, 
					  defaultPackageRuleIds);
		}

		public void SetDefaultPackageRuleForArticleType(ArticleType articleType, InventoryRule defaultPackageRule,
			string nsName, ProxySecurityToken token)
		{
			SetDefaultPackageRuleForArticleTypeById(articleType.Id, defaultPackageRule.Id, nsName, token);
		}
		
		/// <summary>
		/// Clears all default package rules and then links childId, leaving exactly that one rule
		/// linked through this association.
		/// </summary>
		public void SetDefaultPackageRuleForArticleTypeById(Guid parentId, Guid childId, 
			string nsName, ProxySecurityToken token)
		{
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token);
			ClearDefaultPackageRuleForArticleTypeById(parentId, nsName, token);
			modelService.FormAssociation(
			    EnumHelper.GetGuidForEnum("DefaultPackageRuleForArticleType"), 
				parentId, 
				new Guid[]{childId});
		}
		/// <summary>
		/// Asset reads follow the same cast-and-fetch pattern, with fetchDataWith limiting which
		/// data classes load.
		/// </summary>
		public Asset[] GetAssetByIds(Guid[] ids, AssetDataClasses[] fetchDataWith,
			string nsName, ProxySecurityToken token)
		{
			return (Asset[])ServiceHelper.GetResourcesById(ids, fetchDataWith, 
				Type.GetType("ElroLia.Asset"), nsName, token);
		}
		
		/// <summary>
		/// Returns every Asset resource, with the data classes chosen in fetchDataWith.
		/// </summary>
		public Asset[] GetAllAssets(AssetDataClasses[] fetchDataWith,
			string nsName, ProxySecurityToken token)
		{
			return (Asset[]) 
				   ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Asset"), fetchDataWith, 
				   nsName, token);
		}
		
	}
}
