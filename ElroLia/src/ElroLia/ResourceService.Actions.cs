/*
 * Performs resource actions against a server named by nsName under a security token. Most pairs of
 * methods take an object and pass its Id to a matching ById variant, where the work is done. The
 * ById variants do one of three things: change associations through a ResourceModelService, keyed
 * by relationship guids from EnumHelper; load one asset, request, lease schedule or user with only
 * the data class they need, change it and save it; or fire server-side items through an ItemModel
 * using the static item guids. Each call fetches its own service from ServiceHelper, so no
 * connection state is kept between calls.
 */
using System;
using System.Reflection;
using LogicBase.Components.Default.Security;
using Alvovio.Workflow.Core.ItemModelService;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Throws NullReferenceException if win32License is null, because its Id is read before
		/// anything else runs.
		/// </summary>
		public void ClearDefaultPackageRuleForWin32License(Win32License win32License, string nsName, ProxySecurityToken token)
		{
			ClearDefaultPackageRuleForWin32LicenseById(win32License.Id, nsName, token);
		}

		/// <summary>
		/// Reads the rules now linked to the license and breaks all of those links in one
		/// BreakAssociation call. With no linked rules nothing is sent, so clearing an already
		/// empty license costs only the lookup.
		/// </summary>
		public void ClearDefaultPackageRuleForWin32LicenseById(Guid win32LicenseId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			InventoryRule[] rules = GetDefaultPackageRuleForWin32LicenseById(win32LicenseId, nsName, token);
			if (rules != null && rules.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForWin32License"), win32LicenseId, ServiceHelper.BuildGuidsFromResources(rules));
			}
		}

		/// <summary>
		/// Converts the rule objects to guids and breaks only those links, unlike the Clear
		/// methods, which remove every linked rule.
		/// </summary>
		public void RemoveDefaultPackageRuleForWin32License(InventoryRule[] defaultPackageRule, Win32License win32License, string nsName, ProxySecurityToken token)
		{
			RemoveDefaultPackageRuleForWin32LicenseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), win32License.Id, nsName, token);
		}

		/// <summary>
		/// A null or empty id array is skipped before BreakAssociation is reached, so the call does
		/// nothing. The service is still fetched first.
		/// </summary>
		public void RemoveDefaultPackageRuleForWin32LicenseById(Guid[] defaultPackageRuleIds, Guid win32LicenseId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForWin32License"), win32LicenseId, defaultPackageRuleIds);
			}
		}

		public void SetDefaultPackageRuleForWin32License(Win32License win32License, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token)
		{
			SetDefaultPackageRuleForWin32LicenseById(win32License.Id, defaultPackageRule.Id, nsName, token);
		}

		/// <summary>
		/// Clears first and then forms the link, so the license ends with exactly one default rule,
		/// childId. Forming without clearing would add childId beside any rule already linked. If
		/// clearing succeeds and forming then throws, the license is left with no default rule.
		/// </summary>
		public void SetDefaultPackageRuleForWin32LicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ClearDefaultPackageRuleForWin32LicenseById(parentId, nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForWin32License"), parentId, new Guid[] { childId });
		}

		public System[] GetSystemsForSystem(System system, string nsName, ProxySecurityToken token)
		{
			return GetSystemsForSystemById(system.Id, nsName, token);
		}

		/// <summary>
		/// Builds one System per Asset, copying only Id, Name and Audit; other asset data is not
		/// carried over. The result has the same length and order as the asset array, so two linked
		/// assets give two systems in the same order.
		/// </summary>
		public System[] GetSystemsForSystemById(Guid systemId, string nsName, ProxySecurityToken token)
		{
			Asset[] assets = GetAssetsForSystemById(systemId, nsName, token);
			System[] systems = new System[assets.Length];
			for (int i = 0; i < assets.Length; i++)
			{
				System system = new System();
				Asset asset = assets[i];
				system.Id = asset.Id;
				system.Name = asset.Name;
				system.Audit = asset.Audit;
				systems[i] = system;
			}
			return systems;
		}

		public void SetSystemsForSystem(System[] systems, System parentSystem, string nsName, ProxySecurityToken token)
		{
			SetSystemsForSystemById(ServiceHelper.BuildGuidsFromResources(systems), parentSystem.Id, nsName, token);
		}

		/// <summary>
		/// Forms links over the AssetsForSystem relationship, the one the getter reads through
		/// GetAssetsForSystemById. Existing links are not cleared first, so this adds to them
		/// rather than replacing them.
		/// </summary>
		public void SetSystemsForSystemById(Guid[] systemIds, Guid parentSystemId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssetsForSystem"), parentSystemId, systemIds);
		}

		public Asset[] GetAssetsForUser(User user, string nsName, ProxySecurityToken token)
		{
			return GetAssetsForUserById(user.Id, nsName, token);
		}

		/// <summary>
		/// Asks for child resources of the user over the UserOwnersForAsset relationship, with the
		/// user's guid as parent. The raw ResourceData is then turned into Asset objects.
		/// </summary>
		public Asset[] GetAssetsForUserById(Guid userId, string nsName, ProxySecurityToken token)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token);
			ResourceData[] data = service.GetAssociatedChildResources(EnumHelper.GetGuidForEnum("User"), userId, EnumHelper.GetGuidForEnum("UserOwnersForAsset"));
			// The type is looked up by its full name, so renaming or moving Asset out of the
			// ElroLia namespace breaks this cast.
			Type assetType = Type.GetType("ElroLia.Asset");
			// BuildResourcesFromData must return a collection whose ToArray(Type) can build an
			// Asset array, or the cast throws InvalidCastException.
			return (Asset[])ServiceHelper.BuildResourcesFromData(data, assetType).ToArray(assetType);
		}

		public void SetAssetsForUser(Asset[] assets, User user, string nsName, ProxySecurityToken token)
		{
			SetAssetsForUserById(ServiceHelper.BuildGuidsFromResources(assets), user.Id, nsName, token);
		}

		/// <summary>
		/// Sets ownership one asset at a time, so three ids make three separate
		/// SetUserOwnersForAssetById calls. A failure part way through leaves the earlier assets
		/// already changed. A null array throws at the foreach.
		/// </summary>
		public void SetAssetsForUserById(Guid[] assetIds, Guid userId, string nsName, ProxySecurityToken token)
		{
			foreach (Guid assetId in assetIds)
			{
				SetUserOwnersForAssetById(assetId, userId, nsName, token);
			}
		}

		public string GetSerialNumberForAsset(Asset asset, string nsName, ProxySecurityToken token)
		{
			return GetSerialNumberForAssetById(asset.Id, nsName, token);
		}

		/// <summary>
		/// Loads only the SerialNumber data class to keep the request small. An unknown asset or a
		/// missing serial-number block both give an empty string, never null.
		/// </summary>
		public string GetSerialNumberForAssetById(Guid assetId, string nsName, ProxySecurityToken token)
		{
			Asset[] assets = GetAssetByIds(new Guid[] { assetId }, new AssetDataClasses[] { AssetDataClasses.SerialNumber }, nsName, token);
			if (assets != null && assets.Length > 0 && assets[0].SerialNumber != null)
			{
				return assets[0].SerialNumber.MySerialNumber;
			}
			return string.Empty;
		}

		public void SetSerialNumberForAsset(string serialNumber, Asset asset, string nsName, ProxySecurityToken token)
		{
			SetSerialNumberForAssetById(serialNumber, asset.Id, nsName, token);
		}

		/// <summary>
		/// Read-modify-save: the asset is loaded with only its SerialNumber data, the block is
		/// created if absent, and the asset is saved again. If no asset comes back for the id,
		/// nothing is saved and no error is raised.
		/// </summary>
		public void SetSerialNumberForAssetById(string serialNumber, Guid assetId, string nsName, ProxySecurityToken token)
		{
			Asset[] assets = GetAssetByIds(new Guid[] { assetId }, new AssetDataClasses[] { AssetDataClasses.SerialNumber }, nsName, token);
			if (assets != null && assets.Length > 0)
			{
				Asset asset = assets[0];
				if (asset.SerialNumber == null)
				{
					asset.SerialNumber = new SerialNumber();
				}
				asset.SerialNumber.MySerialNumber = serialNumber;
				SaveAsset(asset, nsName, token);
			}
		}

		public string GetBarcodeForAsset(Asset asset, string nsName, ProxySecurityToken token)
		{
			return GetBarcodeForAssetById(asset.Id, nsName, token);
		}

		/// <summary>
		/// Same pattern as the serial-number getter, but it reads the Identity data class. The
		/// result is empty when the asset or its Identity block is missing. A barcode that is
		/// itself null is passed through as null.
		/// </summary>
		public string GetBarcodeForAssetById(Guid assetId, string nsName, ProxySecurityToken token)
		{
			string barcode = string.Empty;
			Asset[] assets = GetAssetByIds(new Guid[] { assetId }, new AssetDataClasses[] { AssetDataClasses.Identity }, nsName, token);
			if (assets != null && assets.Length > 0 && assets[0].Identity != null)
			{
				barcode = assets[0].Identity.Barcode;
			}
			return barcode;
		}

		public void SetBarcodeForAsset(string barcode, Asset asset, string nsName, ProxySecurityToken token)
		{
			SetBarcodeForAssetById(barcode, asset.Id, nsName, token);
		}

		/// <summary>
		/// Creates the Identity block when the asset has none, so the first barcode on an asset
		/// still saves. Only the Identity data class was loaded, which is the part handed back to
		/// SaveAsset.
		/// </summary>
		public void SetBarcodeForAssetById(string barcode, Guid assetId, string nsName, ProxySecurityToken token)
		{
			Asset[] assets = GetAssetByIds(new Guid[] { assetId }, new AssetDataClasses[] { AssetDataClasses.Identity }, nsName, token);
			if (assets != null && assets.Length > 0)
			{
				Asset asset = assets[0];
				if (asset.Identity == null)
				{
					asset.Identity = new Identity();
				}
				asset.Identity.Barcode = barcode;
				SaveAsset(asset, nsName, token);
			}
		}

		public void ApprovePurchaseRequest(PurchaseRequest request, string nsName, ProxySecurityToken token)
		{
			ApprovePurchaseRequestById(request.Id, nsName, token);
		}

		/// <summary>
		/// Approval is written as the literal status "Approved" on RequestStatus, which is created
		/// if absent, and the request is then saved. An id that matches no request is ignored.
		/// </summary>
		public void ApprovePurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token)
		{
			PurchaseRequest[] requests = GetPurchaseRequestByIds(new Guid[] { purchaseRequestId }, new PurchaseRequestDataClasses[] { PurchaseRequestDataClasses.RequestStatus }, nsName, token);
			if (requests != null && requests.Length > 0)
			{
				PurchaseRequest request = requests[0];
				if (request.RequestStatus == null)
				{
					request.RequestStatus = new RequestStatus();
				}
				request.RequestStatus.ApprovalStatus = "Approved";
				SavePurchaseRequest(request, nsName, token);
			}
		}

		public PurchaseOrder CreatePurchaseOrderFromPurchaseRequest(PurchaseRequest request, string nsName, ProxySecurityToken token)
		{
			return CreatePurchaseOrderFromPurchaseRequestById(request.Id, nsName, token);
		}

		/// <summary>
		/// Creation runs on the server as a callback item, CREATE_PO_FROM_PR_ITEM, with the request
		/// id as its target and an empty string as the extra argument. The PurchaseOrder returned
		/// is constructed here, not read back from the server.
		/// </summary>
		public PurchaseOrder CreatePurchaseOrderFromPurchaseRequestById(Guid requestId, string nsName, ProxySecurityToken token)
		{
			ItemModel itemModel = ServiceHelper.GetItemModelService(nsName, token);
			itemModel.ExecuteCallbackActionForItem(CREATE_PO_FROM_PR_ITEM, requestId, string.Empty);
			return new PurchaseOrder();
		}

		public Invoice CreateInvoiceFromPurchaseOrder(PurchaseOrder order, string nsName, ProxySecurityToken token)
		{
			return CreateInvoiceFromPurchaseOrderById(order.Id, nsName, token);
		}

		/// <summary>
		/// Runs the CREATE_INVOICE_FROM_PO_ITEM callback against the order id. The Invoice returned
		/// is built locally rather than fetched.
		/// </summary>
		public Invoice CreateInvoiceFromPurchaseOrderById(Guid orderId, string nsName, ProxySecurityToken token)
		{
			ItemModel itemModel = ServiceHelper.GetItemModelService(nsName, token);
			itemModel.ExecuteCallbackActionForItem(CREATE_INVOICE_FROM_PO_ITEM, orderId, string.Empty);
			return new Invoice();
		}

		public string GetLinkForReceivingItemsFromPurchaseOrder(PurchaseOrder order, string nsName, ProxySecurityToken token)
		{
			return GetLinkForReceivingItemsFromPurchaseOrderById(order.Id, nsName, token);
		}

		/// <summary>
		/// The URL comes from the item model's window action for the order. This method does not
		/// build or check it.
		/// </summary>
		public string GetLinkForReceivingItemsFromPurchaseOrderById(Guid orderId, string nsName, ProxySecurityToken token)
		{
			ItemModel itemModel = ServiceHelper.GetItemModelService(nsName, token);
			return itemModel.GetUrlForWindowItemAction(orderId, GET_URL_FOR_RECEIVING_ITEMS_PO);
		}

		public void AddSerialNumberToLeaseSchedule(string serialNumber, LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token)
		{
			AddSerialNumberToLeaseScheduleById(serialNumber, leaseSchedule.Id, nsName, token);
		}

		/// <summary>
		/// A null serial number returns at once. A serial number already listed on the schedule
		/// also returns without saving; the match is an exact, case-sensitive string.Equals, so
		/// "abc1" and "ABC1" count as different. The schedule is saved only when a new
		/// CoveredHardware entry is really added.
		/// </summary>
		public void AddSerialNumberToLeaseScheduleById(string serialNumber, Guid leaseScheduleId, string nsName, ProxySecurityToken token)
		{
			if (serialNumber == null)
			{
				return;
			}
			LeaseSchedule[] schedules = GetLeaseScheduleByIds(new Guid[] { leaseScheduleId }, new LeaseScheduleDataClasses[] { LeaseScheduleDataClasses.CoveredHardware }, nsName, token);
			if (schedules != null && schedules.Length > 0)
			{
				CoveredHardware[] coveredHardware = schedules[0].CoveredHardware;
				if (coveredHardware != null)
				{
					foreach (CoveredHardware hardware in coveredHardware)
					{
						// Null entries in the covered-hardware array are skipped, so they cannot
						// throw here.
						if (hardware != null && serialNumber.Equals(hardware.SerialNumber))
						{
							return;
						}
					}
				}
				CoveredHardware newHardware = new CoveredHardware();
				newHardware.SerialNumber = serialNumber;
				schedules[0].AddCoveredHardwareItem(newHardware);
				SaveLeaseSchedule(schedules[0], nsName, token);
			}
		}

		public void RemoveSerialNumberFromLeaseSchedule(string serialNumber, LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token)
		{
			RemoveSerialNumberFromLeaseScheduleById(serialNumber, leaseSchedule.Id, nsName, token);
		}

		/// <summary>
		/// Removes only the first entry whose serial number matches exactly. The method then saves
		/// and returns at once, which also ends the loop over the array that was just changed. If
		/// no entry matches, or the schedule is not found, nothing is saved.
		/// </summary>
		public void RemoveSerialNumberFromLeaseScheduleById(string serialNumber, Guid leaseScheduleId, string nsName, ProxySecurityToken token)
		{
			if (serialNumber == null)
			{
				return;
			}
			LeaseSchedule[] schedules = GetLeaseScheduleByIds(new Guid[] { leaseScheduleId }, new LeaseScheduleDataClasses[] { LeaseScheduleDataClasses.CoveredHardware }, nsName, token);
			if (schedules != null && schedules.Length > 0)
			{
				CoveredHardware[] coveredHardware = schedules[0].CoveredHardware;
				if (coveredHardware != null)
				{
					foreach (CoveredHardware hardware in coveredHardware)
					{
						if (hardware != null && serialNumber.Equals(hardware.SerialNumber))
						{
							schedules[0].RemoveCoveredHardwareItem(hardware);
							SaveLeaseSchedule(schedules[0], nsName, token);
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Uses reflection so that any resource type with an AddAssociatedDocumentsItem method can
		/// take a document. The save method is then picked by the resource's runtime type name: for
		/// an Invoice it looks up SaveInvoice on this service and calls it with (resource, nsName,
		/// token). If either method is missing, the step is skipped silently. If the add works but
		/// no save method is found, the document is added only in memory.
		/// </summary>
		public void AddAssociatedDocumentToResource(AssociatedDocuments doc, BaseResource resource, string typeName, string nsName, ProxySecurityToken token)
		{
			// Type.GetMethod by name throws AmbiguousMatchException if the resource type has more
			// than one overload with this name.
			MethodInfo addMethod = resource.GetType().GetMethod("AddAssociatedDocumentsItem");
			if (addMethod != null)
			{
				addMethod.Invoke(resource, new object[] { doc });
				// The name is built from the runtime type, so a subclass named differently from
				// its Save method is not saved.
				MethodInfo saveMethod = GetType().GetMethod("Save" + resource.GetType().Name);
				if (saveMethod != null)
				{
					saveMethod.Invoke(this, new object[] { resource, nsName, token });
				}
			}
		}

		public string GetLinkForReceivingItemsFromPurchaseRequest(PurchaseRequest prequest, string nsName, ProxySecurityToken token)
		{
			return GetLinkForReceivingItemsFromPurchaseRequestById(prequest.Id, nsName, token);
		}

		/// <summary>
		/// Gets the receiving-items URL for a purchase request through the same window-action call
		/// used for orders.
		/// </summary>
		public string GetLinkForReceivingItemsFromPurchaseRequestById(Guid requestId, string nsName, ProxySecurityToken token)
		{
			ItemModel itemModel = ServiceHelper.GetItemModelService(nsName, token);
			return itemModel.GetUrlForWindowItemAction(requestId, GET_URL_FOR_RECEIVING_ITEMS_PR);
		}

		public string GetLinkForReceivingItemsFromInvoice(Invoice invoice, string nsName, ProxySecurityToken token)
		{
			return GetLinkForReceivingItemsFromInvoiceById(invoice.Id, nsName, token);
		}

		/// <summary>
		/// Gets the receiving-items URL for an invoice, keyed by the invoice id.
		/// </summary>
		public string GetLinkForReceivingItemsFromInvoiceById(Guid invoiceId, string nsName, ProxySecurityToken token)
		{
			ItemModel itemModel = ServiceHelper.GetItemModelService(nsName, token);
			return itemModel.GetUrlForWindowItemAction(invoiceId, GET_URL_FOR_RECEIVING_ITEMS_INVOICE);
		}

		public void RefreshAllSoftwareLicenses(string nsName, ProxySecurityToken token)
		{
		}

		public int CheckSoftwareLicenseCompliance(SoftwareLicense license, string nsName, ProxySecurityToken token)
		{
			return CheckSoftwareLicenseComplianceById(license.Id, nsName, token);
		}

		public int CheckSoftwareLicenseComplianceById(Guid licenseId, string nsName, ProxySecurityToken token)
		{
			return -1;
		}

		/// <summary>
		/// Starts the scheduled item on the server. This only triggers it; the refresh itself runs
		/// there.
		/// </summary>
		public void RefreshSoftwarePurchases(string nsName, ProxySecurityToken token)
		{
			ItemModel itemModel = ServiceHelper.GetItemModelService(nsName, token);
			itemModel.ExecuteScheduleItem(REFRESH_SOFTWARE_PURCHASES_ITEM);
		}

		/// <summary>
		/// Triggers SYNC_HIERARCHY_COLLECTIONS_ITEM on the server through ExecuteScheduleItem.
		/// </summary>
		public void SyncHierarchyCollections(string nsName, ProxySecurityToken token)
		{
			ItemModel itemModel = ServiceHelper.GetItemModelService(nsName, token);
			itemModel.ExecuteScheduleItem(SYNC_HIERARCHY_COLLECTIONS_ITEM);
		}

		/// <summary>
		/// Triggers UPDATE_NETWORK_RESOURCE_ITEM on the server through ExecuteScheduleItem.
		/// </summary>
		public void UpdateNetworkResourceLocation(string nsName, ProxySecurityToken token)
		{
			ItemModel itemModel = ServiceHelper.GetItemModelService(nsName, token);
			itemModel.ExecuteScheduleItem(UPDATE_NETWORK_RESOURCE_ITEM);
		}

		/// <summary>
		/// Makes two lookups: first it finds the manager, then it reloads that manager with only
		/// GlobalUserGeneralDetails, where the email is kept. An empty string is returned when
		/// there is no manager, the reload finds nothing, or the details block is missing.
		/// </summary>
		public string GetManagerEmailByUserId(Guid userId, string nsName, ProxySecurityToken token)
		{
			string email = string.Empty;
			User manager = GetManagerForUserById(userId, nsName, token);
			if (manager != null)
			{
				User[] users = GetUserByIds(new Guid[] { manager.Id }, new UserDataClasses[] { UserDataClasses.GlobalUserGeneralDetails }, nsName, token);
				if (users != null && users.Length > 0)
				{
					manager = users[0];
					if (manager.GlobalUserGeneralDetails != null)
					{
						email = manager.GlobalUserGeneralDetails.Email;
					}
				}
			}
			return email;
		}

		/// <summary>
		/// Has no set-up to do, because every method fetches its services per call from nsName and
		/// token.
		/// </summary>
		public ResourceService()
		{
		}

		// Item guids
		public static Guid CREATE_PO_FROM_PR_ITEM = new Guid("39936F0C-8D2F-49D5-8364-C062BD2A2F97");
		/// <summary>
		/// Each guid names a server item passed to ExecuteCallbackActionForItem,
		/// GetUrlForWindowItemAction or ExecuteScheduleItem. Changing a value sends that call to a
		/// different server item.
		/// </summary>
		public static Guid CREATE_INVOICE_FROM_PO_ITEM = new Guid("BE4671AF-783A-49B4-9D6E-093AA04CECDE");
		public static Guid GET_URL_FOR_RECEIVING_ITEMS_PO = new Guid("95f14694-e92f-43d5-aa5d-b54552f82bd9");
		public static Guid GET_URL_FOR_RECEIVING_ITEMS_PR = new Guid("95f14694-e92f-43d5-aa5d-b54552f82bd9");
		public static Guid GET_URL_FOR_RECEIVING_ITEMS_INVOICE = new Guid("95f14694-e92f-43d5-aa5d-b54552f82bd9");
		public static Guid REFRESH_SOFTWARE_PURCHASES_ITEM = new Guid("59eb00a1-5171-454a-a0b6-c826193034a8");
		public static Guid SYNC_HIERARCHY_COLLECTIONS_ITEM = new Guid("C0AC6B32-251D-4f5c-AC02-5CFD0B945C02");
		public static Guid UPDATE_NETWORK_RESOURCE_ITEM = new Guid("d463d678-2e59-40ec-baa6-5011df1506fe");
	}
}
