using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Alvovio.Workflow.Components;
using LogicBase.Framework.Services;

using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;
using System.ComponentModel;
using LogicBase.Components.Default.Security;



namespace ElroLia
{
	public partial class ResourceService
	{
		
		#region Association Methods
		#region SoftwareComponentForSoftwareProduct
		
		/// <summary>
		/// Removes the parent side of the SoftwareComponentForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void ClearSoftwareComponentForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, ProxySecurityToken token)
		{
			ClearSoftwareComponentForSoftwareProductById(softwareProduct.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Removes the parent side of the SoftwareComponentForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProductId"> softwareProductId  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void ClearSoftwareComponentForSoftwareProductById(Guid softwareProductId, string nsName, ProxySecurityToken token)
		{
			// The service is obtained before the lookup but used only when there are components to
			// detach.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			// Every component currently linked to the product is read so they can all be detached
			// in one call.
			SoftwareComponent[] SoftwareComponent = GetSoftwareComponentForSoftwareProductById(softwareProductId, nsName, token);

			// With no linked components BreakAssociation is not called, so clearing a product with
			// no components does nothing.
			if (SoftwareComponent != null && SoftwareComponent.Length > 0)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentForSoftwareProduct"), softwareProductId, ServiceHelper.BuildGuidsFromResources(SoftwareComponent));
		}
		
		
		/// <summary>
		/// Removes the children side of the association for the specified resources.
		/// </summary>
		/// <param name = "softwareComponent" >SoftwareComponents  </param>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void RemoveSoftwareComponentForSoftwareProduct(SoftwareComponent[] softwareComponent, SoftwareProduct softwareProduct, string nsName, ProxySecurityToken token)
		{
			RemoveSoftwareComponentForSoftwareProductById(ServiceHelper.BuildGuidsFromResources(softwareComponent), softwareProduct.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Removes the children side of the association for the specified resources.
		/// </summary>
		/// <param name = "softwareComponentIds" >Array of SoftwareComponent ids </param>
		/// <param name = "softwareProductId" >softwareProduct id </param>
		/// <param name="nsName">Namespace name for the resources</param>
		/// <param name="token">security token</param>
		public void RemoveSoftwareComponentForSoftwareProductById(Guid[] softwareComponentIds, Guid softwareProductId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);

			// A null or empty id array does nothing, so no BreakAssociation call is made with an
			// empty child list.
			if (softwareComponentIds != null && softwareComponentIds.Length > 0)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentForSoftwareProduct"), softwareProductId, softwareComponentIds);
		}
		
		/// <summary>
		/// Sets the parent side of the SoftwareComponentForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name = "softwareComponent" > softwareComponent  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void SetSoftwareComponentForSoftwareProduct(SoftwareProduct softwareProduct, SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token)
		{
			SetSoftwareComponentForSoftwareProductById(softwareProduct.Id, softwareComponent.Id, nsName, token);
		}
		
		/// <summary>
		/// Sets the parent side of the SoftwareComponentForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "parentId"> SoftwareProduct Id  </param>
		/// <param name = "childId" > SoftwareComponent Id  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void SetSoftwareComponentForSoftwareProductById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			// Every existing component link is removed first, so afterwards the product is linked
			// to just this one component, never added beside the old ones.
			ClearSoftwareComponentForSoftwareProductById(parentId, nsName, token);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentForSoftwareProduct"), parentId, new Guid[] { childId });
		}
		
		#endregion
		#region VendorForSoftwareProduct
		
		/// <summary>
		/// Gets the child side of the VendorForSoftwareProduct relationship for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public Company GetVendorForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, ProxySecurityToken token)
		{
			return GetVendorForSoftwareProductById(softwareProduct.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Gets the child side of the VendorForSoftwareProduct relationship for the specified resource.
		/// </summary>
		/// <param name = "softwareProductId"> softwareProductId  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public Company GetVendorForSoftwareProductById(Guid softwareProductId, string nsName, ProxySecurityToken token)
		{
			// Type.GetType uses the namespace-qualified names, so these strings must change if the
			// types are moved or renamed.
			Company[] Company = (Company[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId, "VendorForSoftwareProduct", Type.GetType("ElroLia.SoftwareProduct"), Type.GetType("ElroLia.Company"), nsName, token);
			// Only the first linked company is returned; an empty result gives null, and callers
			// must check for it.
			if (Company.Length > 0)
				return Company[0];
			else
				return null;
		}
		
		/// <summary>
		/// Removes the parent side of the VendorForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void ClearVendorForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, ProxySecurityToken token)
		{
			ClearVendorForSoftwareProductById(softwareProduct.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Removes the parent side of the VendorForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProductId"> softwareProductId  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void ClearVendorForSoftwareProductById(Guid softwareProductId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			Company Company = GetVendorForSoftwareProductById(softwareProductId, nsName, token);
			// Nothing is broken when no vendor is linked, so clearing is harmless to repeat.
			if (Company != null)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareProduct"), softwareProductId, new Guid[] { Company.Id });
		}
		
		
		/// <summary>
		/// Sets the parent side of the VendorForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name = "vendor" > Company  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void SetVendorForSoftwareProduct(SoftwareProduct softwareProduct, Company vendor, string nsName, ProxySecurityToken token)
		{
			SetVendorForSoftwareProductById(softwareProduct.Id, vendor.Id, nsName, token);
		}
		
		/// <summary>
		/// Sets the parent side of the VendorForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "parentId"> SoftwareProduct Id  </param>
		/// <param name = "childId" > Company Id  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void SetVendorForSoftwareProductById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			// The current vendor is cleared before linking the new one, which keeps at most one
			// vendor per product. Only the first link returned by the getter is cleared, so if
			// several exist the others remain.
			ClearVendorForSoftwareProductById(parentId, nsName, token);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareProduct"), parentId, new Guid[] { childId });
		}
		
		#endregion
		#region SoftwareTypeForSoftwareProduct
		
		/// <summary>
		/// Gets the child side of the SoftwareTypeForSoftwareProduct relationship for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public SoftwareType GetSoftwareTypeForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, ProxySecurityToken token)
		{
			return GetSoftwareTypeForSoftwareProductById(softwareProduct.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Gets the child side of the SoftwareTypeForSoftwareProduct relationship for the specified resource.
		/// </summary>
		/// <param name = "softwareProductId"> softwareProductId  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public SoftwareType GetSoftwareTypeForSoftwareProductById(Guid softwareProductId, string nsName, ProxySecurityToken token)
		{
			SoftwareType[] SoftwareType = (SoftwareType[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId, "SoftwareTypeForSoftwareProduct", Type.GetType("ElroLia.SoftwareProduct"), Type.GetType("ElroLia.SoftwareType"), nsName, token);
			// Only the first linked type is returned; with none linked the result is null.
			if (SoftwareType.Length > 0)
				return SoftwareType[0];
			else
				return null;
		}
		
		/// <summary>
		/// Removes the parent side of the SoftwareTypeForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void ClearSoftwareTypeForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, ProxySecurityToken token)
		{
			ClearSoftwareTypeForSoftwareProductById(softwareProduct.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Removes the parent side of the SoftwareTypeForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProductId"> softwareProductId  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void ClearSoftwareTypeForSoftwareProductById(Guid softwareProductId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			SoftwareType SoftwareType = GetSoftwareTypeForSoftwareProductById(softwareProductId, nsName, token);
			// Nothing is broken when no type is linked.
			if (SoftwareType != null)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareTypeForSoftwareProduct"), softwareProductId, new Guid[] { SoftwareType.Id });
		}
		
		
		/// <summary>
		/// Sets the parent side of the SoftwareTypeForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name = "softwareType" > SoftwareType  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void SetSoftwareTypeForSoftwareProduct(SoftwareProduct softwareProduct, SoftwareType softwareType, string nsName, ProxySecurityToken token)
		{
			SetSoftwareTypeForSoftwareProductById(softwareProduct.Id, softwareType.Id, nsName, token);
		}
		
		/// <summary>
		/// Sets the parent side of the SoftwareTypeForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "parentId"> SoftwareProduct Id  </param>
		/// <param name = "childId" > SoftwareType Id  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void SetSoftwareTypeForSoftwareProductById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			// Clear runs before forming the link so a product keeps a single software type;
			// passing the already-linked id removes the link and then forms it again.
			ClearSoftwareTypeForSoftwareProductById(parentId, nsName, token);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareTypeForSoftwareProduct"), parentId, new Guid[] { childId });
		}
		
		#endregion
		#region IsInstalledForSoftwareProduct
		
		/// <summary>
		/// Gets the child side of the IsInstalledForSoftwareProduct relationship for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public InventoryRule GetIsInstalledForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, ProxySecurityToken token)
		{
			return GetIsInstalledForSoftwareProductById(softwareProduct.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Gets the child side of the IsInstalledForSoftwareProduct relationship for the specified resource.
		/// </summary>
		/// <param name = "softwareProductId"> softwareProductId  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public InventoryRule GetIsInstalledForSoftwareProductById(Guid softwareProductId, string nsName, ProxySecurityToken token)
		{
			InventoryRule[] InventoryRule = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId, "IsInstalledForSoftwareProduct", Type.GetType("ElroLia.SoftwareProduct"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			// IsInstalled and IsApplicable both link to InventoryRule under different association
			// names; only the first rule is returned, or null when none is linked.
			if (InventoryRule.Length > 0)
				return InventoryRule[0];
			else
				return null;
		}
		
		/// <summary>
		/// Removes the parent side of the IsInstalledForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void ClearIsInstalledForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, ProxySecurityToken token)
		{
			ClearIsInstalledForSoftwareProductById(softwareProduct.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Removes the parent side of the IsInstalledForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProductId"> softwareProductId  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void ClearIsInstalledForSoftwareProductById(Guid softwareProductId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			InventoryRule InventoryRule = GetIsInstalledForSoftwareProductById(softwareProductId, nsName, token);
			// Nothing is broken when no installed rule is linked.
			if (InventoryRule != null)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareProduct"), softwareProductId, new Guid[] { InventoryRule.Id });
		}
		
		
		/// <summary>
		/// Sets the parent side of the IsInstalledForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name = "isInstalled" > InventoryRule  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void SetIsInstalledForSoftwareProduct(SoftwareProduct softwareProduct, InventoryRule isInstalled, string nsName, ProxySecurityToken token)
		{
			SetIsInstalledForSoftwareProductById(softwareProduct.Id, isInstalled.Id, nsName, token);
		}
		
		/// <summary>
		/// Sets the parent side of the IsInstalledForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "parentId"> SoftwareProduct Id  </param>
		/// <param name = "childId" > InventoryRule Id  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void SetIsInstalledForSoftwareProductById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			// The existing installed rule is detached first so only the new one stays linked.
			ClearIsInstalledForSoftwareProductById(parentId, nsName, token);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareProduct"), parentId, new Guid[] { childId });
		}
		
		#endregion
		#region IsApplicableForSoftwareProduct
		
		/// <summary>
		/// Gets the child side of the IsApplicableForSoftwareProduct relationship for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public InventoryRule GetIsApplicableForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, ProxySecurityToken token)
		{
			return GetIsApplicableForSoftwareProductById(softwareProduct.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Gets the child side of the IsApplicableForSoftwareProduct relationship for the specified resource.
		/// </summary>
		/// <param name = "softwareProductId"> softwareProductId  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public InventoryRule GetIsApplicableForSoftwareProductById(Guid softwareProductId, string nsName, ProxySecurityToken token)
		{
			InventoryRule[] InventoryRule = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId, "IsApplicableForSoftwareProduct", Type.GetType("ElroLia.SoftwareProduct"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
			// Only the first applicable rule is returned, or null when none is linked.
			if (InventoryRule.Length > 0)
				return InventoryRule[0];
			else
				return null;
		}
		
		/// <summary>
		/// Removes the parent side of the IsApplicableForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void ClearIsApplicableForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, ProxySecurityToken token)
		{
			ClearIsApplicableForSoftwareProductById(softwareProduct.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Removes the parent side of the IsApplicableForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProductId"> softwareProductId  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void ClearIsApplicableForSoftwareProductById(Guid softwareProductId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			InventoryRule InventoryRule = GetIsApplicableForSoftwareProductById(softwareProductId, nsName, token);
			// Nothing is broken when no applicable rule is linked.
			if (InventoryRule != null)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareProduct"), softwareProductId, new Guid[] { InventoryRule.Id });
		}
		
		
		/// <summary>
		/// Sets the parent side of the IsApplicableForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name = "isApplicable" > InventoryRule  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void SetIsApplicableForSoftwareProduct(SoftwareProduct softwareProduct, InventoryRule isApplicable, string nsName, ProxySecurityToken token)
		{
			SetIsApplicableForSoftwareProductById(softwareProduct.Id, isApplicable.Id, nsName, token);
		}
		
		/// <summary>
		/// Sets the parent side of the IsApplicableForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "parentId"> SoftwareProduct Id  </param>
		/// <param name = "childId" > InventoryRule Id  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void SetIsApplicableForSoftwareProductById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			// The existing applicable rule is detached first so only the new one stays linked.
			ClearIsApplicableForSoftwareProductById(parentId, nsName, token);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareProduct"), parentId, new Guid[] { childId });
		}
		
		#endregion
		#region DefaultPackageRuleForSoftwareProduct
		
		/// <summary>
		/// Gets the child side of the DefaultPackageRuleForSoftwareProduct relationship for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public InventoryRule[] GetDefaultPackageRuleForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, ProxySecurityToken token)
		{
			return GetDefaultPackageRuleForSoftwareProductById(softwareProduct.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Gets the child side of the DefaultPackageRuleForSoftwareProduct relationship for the specified resource.
		/// </summary>
		/// <param name = "softwareProductId"> softwareProductId  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public InventoryRule[] GetDefaultPackageRuleForSoftwareProductById(Guid softwareProductId, string nsName, ProxySecurityToken token)
		{
			// Unlike the single-link getters, every linked default package rule is returned as an
			// array.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId, "DefaultPackageRuleForSoftwareProduct", Type.GetType("ElroLia.SoftwareProduct"), Type.GetType("ElroLia.InventoryRule"), nsName, token);
		}
		
		/// <summary>
		/// Removes the parent side of the DefaultPackageRuleForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void ClearDefaultPackageRuleForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForSoftwareProductById(softwareProduct.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Removes the parent side of the DefaultPackageRuleForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProductId"> softwareProductId  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void ClearDefaultPackageRuleForSoftwareProductById(Guid softwareProductId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			InventoryRule[] InventoryRule = GetDefaultPackageRuleForSoftwareProductById(softwareProductId, nsName, token);

			// All linked rules are detached in one call; an empty or null result skips
			// BreakAssociation.
			if (InventoryRule != null && InventoryRule.Length > 0)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareProduct"), softwareProductId, ServiceHelper.BuildGuidsFromResources(InventoryRule));
		}
		
		
		/// <summary>
		/// Removes the children side of the association for the specified resources.
		/// </summary>
		/// <param name = "defaultPackageRule" >InventoryRules  </param>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void RemoveDefaultPackageRuleForSoftwareProduct(InventoryRule[] defaultPackageRule, SoftwareProduct softwareProduct, string nsName, ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForSoftwareProductById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareProduct.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Removes the children side of the association for the specified resources.
		/// </summary>
		/// <param name = "defaultPackageRuleIds" >Array of InventoryRule ids </param>
		/// <param name = "softwareProductId" >softwareProduct id </param>
		/// <param name="nsName">Namespace name for the resources</param>
		/// <param name="token">security token</param>
		public void RemoveDefaultPackageRuleForSoftwareProductById(Guid[] defaultPackageRuleIds, Guid softwareProductId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);

			// A null or empty id array is skipped, so no BreakAssociation call is made.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareProduct"), softwareProductId, defaultPackageRuleIds);
		}
		
		/// <summary>
		/// Sets the parent side of the DefaultPackageRuleForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "softwareProduct"> softwareProduct  </param>
		/// <param name = "defaultPackageRule" > InventoryRule  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void SetDefaultPackageRuleForSoftwareProduct(SoftwareProduct softwareProduct, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
		{
			SetDefaultPackageRuleForSoftwareProductById(softwareProduct.Id, defaultPackageRule.Id, nsName, token);
		}
		
		/// <summary>
		/// Sets the parent side of the DefaultPackageRuleForSoftwareProduct association for the specified resource.
		/// </summary>
		/// <param name = "parentId"> SoftwareProduct Id  </param>
		/// <param name = "childId" > InventoryRule Id  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void SetDefaultPackageRuleForSoftwareProductById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			// Set replaces the whole list: every existing default package rule is detached,
			// leaving only this one. Use Remove to detach chosen rules without clearing the rest.
			ClearDefaultPackageRuleForSoftwareProductById(parentId, nsName, token);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareProduct"), parentId, new Guid[] { childId });
		}
		
		#endregion
		#region CustomDepreciationForSoftwarePurchase
		
		/// <summary>
		/// Gets the child side of the CustomDepreciationForSoftwarePurchase relationship for the specified resource.
		/// </summary>
		/// <param name = "softwarePurchase"> softwarePurchase  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public DepreciationSchedule GetCustomDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
		{
			return GetCustomDepreciationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Gets the child side of the CustomDepreciationForSoftwarePurchase relationship for the specified resource.
		/// </summary>
		/// <param name = "softwarePurchaseId"> softwarePurchaseId  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public DepreciationSchedule GetCustomDepreciationForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token)
		{
			DepreciationSchedule[] DepreciationSchedule = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "CustomDepreciationForSoftwarePurchase", Type.GetType("ElroLia.SoftwarePurchase"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token);
			// Only the first linked schedule is returned; null means no custom depreciation is
			// linked.
			if (DepreciationSchedule.Length > 0)
				return DepreciationSchedule[0];
			else
				return null;
		}
		
		/// <summary>
		/// Removes the parent side of the CustomDepreciationForSoftwarePurchase association for the specified resource.
		/// </summary>
		/// <param name = "softwarePurchase"> softwarePurchase  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void ClearCustomDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
		{
			ClearCustomDepreciationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Removes the parent side of the CustomDepreciationForSoftwarePurchase association for the specified resource.
		/// </summary>
		/// <param name = "softwarePurchaseId"> softwarePurchaseId  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void ClearCustomDepreciationForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			DepreciationSchedule DepreciationSchedule = GetCustomDepreciationForSoftwarePurchaseById(softwarePurchaseId, nsName, token);
			// Nothing is broken when no custom schedule is linked.
			if (DepreciationSchedule != null)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForSoftwarePurchase"), softwarePurchaseId, new Guid[] { DepreciationSchedule.Id });
		}
		
		
		/// <summary>
		/// Sets the parent side of the CustomDepreciationForSoftwarePurchase association for the specified resource.
		/// </summary>
		/// <param name = "softwarePurchase"> softwarePurchase  </param>
		/// <param name = "customDepreciation" > DepreciationSchedule  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void SetCustomDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token)
		{
			SetCustomDepreciationForSoftwarePurchaseById(softwarePurchase.Id, customDepreciation.Id, nsName, token);
		}
		
		/// <summary>
		/// Sets the parent side of the CustomDepreciationForSoftwarePurchase association for the specified resource.
		/// </summary>
		/// <param name = "parentId"> SoftwarePurchase Id  </param>
		/// <param name = "childId" > DepreciationSchedule Id  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void SetCustomDepreciationForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			// The current schedule is detached first so a purchase keeps at most one custom
			// depreciation.
			ClearCustomDepreciationForSoftwarePurchaseById(parentId, nsName, token);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForSoftwarePurchase"), parentId, new Guid[] { childId });
		}
		
		#endregion
		#region InstalledLocationForSoftwarePurchase
		
		/// <summary>
		/// Gets the child side of the InstalledLocationForSoftwarePurchase relationship for the specified resource.
		/// </summary>
		/// <param name = "softwarePurchase"> softwarePurchase  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public Location GetInstalledLocationForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
		{
			return GetInstalledLocationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token);
		}
		
		
		/// <summary>
		/// Gets the child side of the InstalledLocationForSoftwarePurchase relationship for the specified resource.
		/// </summary>
		/// <param name = "softwarePurchaseId"> softwarePurchaseId  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public Location GetInstalledLocationForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token)
		{
			Location[] Location = (Location[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "InstalledLocationForSoftwarePurchase", Type.GetType("ElroLia.SoftwarePurchase"), Type.GetType("ElroLia.Location"), nsName, token);
			// Only the first linked location is returned; null means the purchase has no install
			// location.
			if (Location.Length > 0)
				return Location[0];
			else
				return null;
		}
		
		/// <summary>
		/// Removes the parent side of the InstalledLocationForSoftwarePurchase association for the specified resource.
		/// </summary>
		/// <param name = "softwarePurchase"> softwarePurchase  </param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void ClearInstalledLocationForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
		{
			ClearInstalledLocationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token);
		}
		#endregion
		
		#endregion
		#region ResourceGetters and ResourceCreators
		#region SoftwarePurchaseResourceMethods
		
		
		/// <summary>
		/// Gets all SoftwarePurchase resources with the specified DataClasses filled in.
		/// </summary>
		/// <param name="fetchDataWith">DataClasses to fetch with methods on the resource array.</param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		/// <returns>Array of SoftwarePurchase resources, with the specified DataClasses filled in.</returns>
		public SoftwarePurchase[] GetAllSoftwarePurchases(SoftwarePurchaseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// The data classes listed in fetchDataWith are loaded; the rest are left unfilled on
			// each returned purchase.
			return (SoftwarePurchase[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.SoftwarePurchase"), fetchDataWith, nsName, token);
		}
		

		/// <summary>
		/// Gets an array of SoftwarePurchase resources for the provided ids, with only the specified DataClasses filled in.
		/// </summary>
		/// <param name = "ids"> The Guids of the SoftwarePurchase resources to retrieve.</param>
		/// <param name = "fetchDataWith">DataClasses to fetch with methods on the resource array.</param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		/// <returns>Array of SoftwarePurchase resources, with the specified DataClasses filled in.</returns>
		public SoftwarePurchase[] GetSoftwarePurchaseByIds(Guid[] ids, SoftwarePurchaseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token)
		{
			// The ids are passed through unchanged with fetchDataWith; only the listed data
			// classes are filled.
			return (SoftwarePurchase[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.SoftwarePurchase"), nsName, token);
		}
		
		/// <summary>
		/// Saves the provided SoftwarePurchase resource, updating the existing discovery node with its values.  If its Guid is null, it creates a new resource in the database and fills in the Guid.
		/// </summary>
		/// <param name = "softwarePurchase">SoftwarePurchase resource to be saved.</param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		/// <returns>The ResourceID of the saved Resource.</returns>
		public Guid SaveSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			bool isNew = false;
			// An empty Guid marks an unsaved purchase: a bare resource is created first so the
			// save below updates an existing record instead of inserting one.
			if (softwarePurchase.Id == Guid.Empty) {
				isNew = true;
				SoftwarePurchase newResource = (SoftwarePurchase)ServiceHelper.CreateResource(softwarePurchase.Name, softwarePurchase.Description, softwarePurchase.ParentFolderGUID, Type.GetType("ElroLia.SoftwarePurchase"), nsName, token);
				// The id has no public setter, so it is written through SetProtectedInfo; without
				// it the ResourceData built below would still carry Guid.Empty and the save would
				// not target the new resource.
				softwarePurchase.SetProtectedInfo("_id", newResource.Id);
				// Owner, creation date and creator are copied back from the created resource so
				// the caller's object matches what the store now holds and the save below does not
				// overwrite them with unset values.
				softwarePurchase.OwnerNSGUID = newResource.OwnerNSGUID;
				softwarePurchase.CreateDate = newResource.CreateDate; 
				softwarePurchase.CreatedBy = newResource.CreatedBy;
				
			}
			// Built only after the id is assigned, so the data carries the real resource id for
			// both new and existing purchases.
			ResourceData rmdat = ServiceHelper.CreateResourceDataFromResource(softwarePurchase);
			ArrayList resourceDatas = new ArrayList();
			
			// One row list is shared by all multi-row data classes; each block clears it before
			// filling and copies it out with ToArray, so rows never leak from one data class into
			// the next.
			ArrayList dataRows = new ArrayList();
			// A data class is sent only when it is loaded (not null) and either the purchase is
			// new or that class was changed; classes left out of ClassData are not part of this
			// save.
			if (softwarePurchase.Audit != null && (isNew || softwarePurchase.IsDirty("Audit"))) {
				Audit[] dataClass = softwarePurchase.Audit;
				DataClassData newClassData = new DataClassData();
				newClassData.DataClassName = "Audit";
				newClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				dataRows.Clear();
				// Null entries in the array are skipped, so an array of three with one null sends
				// two rows.
				foreach (Audit dc in dataClass)
					if (dc != null) dataRows.Add(dc.MyDataRow);
				// ToArray with an element type gives a typed DataClassRowData array; an empty or
				// all-null array still sends the data class with zero rows.
				newClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				resourceDatas.Add(newClassData);
			}
			// Single-row data class: its one row is wrapped in a one-element array, so no shared
			// row list is needed.
			if (softwarePurchase.InternalReference != null && (isNew || softwarePurchase.IsDirty("InternalReference"))) {
				InternalReference dataClass = softwarePurchase.InternalReference;
				DataClassData newClassData = new DataClassData();
				newClassData.DataClassName = "InternalReference";
				newClassData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
				newClassData.DataRows = new DataClassRowData[]{dataClass.MyDataRow};
				resourceDatas.Add(newClassData);
			}
			// Single-row data class, handled the same way as InternalReference.
			if (softwarePurchase.SoftwarePurchaseDetails != null && (isNew || softwarePurchase.IsDirty("SoftwarePurchaseDetails"))) {
				SoftwarePurchaseDetails dataClass = softwarePurchase.SoftwarePurchaseDetails;
				DataClassData newClassData = new DataClassData();
				newClassData.DataClassName = "SoftwarePurchaseDetails";
				newClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseDetails");
				newClassData.DataRows = new DataClassRowData[]{dataClass.MyDataRow};
				resourceDatas.Add(newClassData);
			}
			// Multi-row data class: the shared row list is cleared and refilled from the non-null
			// owners.
			if (softwarePurchase.SoftwarePurchaseOwners != null && (isNew || softwarePurchase.IsDirty("SoftwarePurchaseOwners"))) {
				SoftwarePurchaseOwners[] dataClass = softwarePurchase.SoftwarePurchaseOwners;
				DataClassData newClassData = new DataClassData();
				newClassData.DataClassName = "SoftwarePurchaseOwners";
				newClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseOwners");
				dataRows.Clear();
				foreach (SoftwarePurchaseOwners dc in dataClass)
					if (dc != null) dataRows.Add(dc.MyDataRow);
				newClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				resourceDatas.Add(newClassData);
			}
			// Multi-row data class: the shared row list is cleared and refilled from the non-null
			// cost items.
			if (softwarePurchase.CostItems != null && (isNew || softwarePurchase.IsDirty("CostItems"))) {
				CostItems[] dataClass = softwarePurchase.CostItems;
				DataClassData newClassData = new DataClassData();
				newClassData.DataClassName = "CostItems";
				newClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
				dataRows.Clear();
				foreach (CostItems dc in dataClass)
					if (dc != null) dataRows.Add(dc.MyDataRow);
				newClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				resourceDatas.Add(newClassData);
			}
			// Multi-row data class: the shared row list is cleared and refilled from the non-null
			// cost center ownership entries.
			if (softwarePurchase.SoftwarePurchaseCostCenterOwnership != null && (isNew || softwarePurchase.IsDirty("SoftwarePurchaseCostCenterOwnership"))) {
				SoftwarePurchaseCostCenterOwnership[] dataClass = softwarePurchase.SoftwarePurchaseCostCenterOwnership;
				DataClassData newClassData = new DataClassData();
				newClassData.DataClassName = "SoftwarePurchaseCostCenterOwnership";
				newClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseCostCenterOwnership");
				dataRows.Clear();
				foreach (SoftwarePurchaseCostCenterOwnership dc in dataClass)
					if (dc != null) dataRows.Add(dc.MyDataRow);
				newClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				resourceDatas.Add(newClassData);
			}
			// Only the data classes gathered above are attached; if none were loaded or changed,
			// ClassData is an empty array and only the resource fields are saved.
			rmdat.ClassData = (DataClassData[])resourceDatas.ToArray(typeof(DataClassData));
			rms.SaveResource(rmdat);
			// Dirty flags are cleared only after SaveResource returns; if the save throws, they
			// stay set and a retry sends the same data classes again.
			softwarePurchase.ClearDirtyAttributes();
			// The id is read from the saved data, which for a new purchase is the id of the
			// resource created above.
			return ((ResourceDataInfo)rmdat).ResourceGUID;
		}

		
		/// <summary>
		/// Deletes the SoftwarePurchase resource with the Guid specified in this resource's Guid property.
		/// </summary>
		/// <param name = "softwarePurchase">SoftwarePurchase resource to be deleted.</param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void DeleteSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token)
		{
			DeleteSoftwarePurchaseById(softwarePurchase.Id, nsName, token);
		}
		/// <summary>
		/// Deletes the SoftwarePurchase resource with the provided ID.
		/// </summary>
		/// <param name = "softwarePurchaseId"> The Guid of the SoftwarePurchase resource to be deleted.</param>
		/// <param name="nsName">Namespace name for the resource</param>
		/// <param name="token">security token</param>
		public void DeleteSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token);
			// Only the resource is deleted here; no association is broken first.
			rms.DeleteResource(softwarePurchaseId);
		}
	
		#endregion
		#endregion
		
	}
}
