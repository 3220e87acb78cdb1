/*
 * Binds each of a set of ElroLia data types to the LogicBase.Core.Data handler contract by
 * deriving from AbstractDataHandler and marking the handler with IMultipleValueDataHandler. Every
 * handler follows one pattern: DataType reports the single type it serves, CreateNew builds either
 * one default instance or a zero-length array of that type depending on its flag, and
 * CanConvertFrom declines every source type. The handlers keep no fields and share no state, so
 * their members can be called in any order and as often as needed. Because the using directive
 * sits inside the ElroLia namespace, a type declared in ElroLia wins over a LogicBase.Core.Data
 * type with the same name when names are resolved.
 */
using System;

namespace ElroLia
{
    using LogicBase.Core.Data;
/// <summary>
/// Holds no fields, so one instance serves any number of callers and carries nothing between calls;
/// all behaviour comes from the three overrides below.
/// </summary>
public class SNMPHostResourcesDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		/// <summary>
		/// Returns false whatever Type is passed, including typeof(SNMPHostResources) itself and
		/// null, so this handler never reports a conversion source.
		/// </summary>
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				// The flag selects the shape: true gives an SNMPHostResources[] of Length 0, false
				// gives one object built by the parameterless constructor.
				if (array) {
						return new SNMPHostResources[] {};
				}
				return new SNMPHostResources();
		}
		public override Type DataType
		{
				get {
						return typeof(SNMPHostResources);
				}
		}
}
public class PatchesDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		/// <summary>
		/// Protected, so only AbstractDataHandler or a subclass can ask it; the answer is false for
		/// every argument.
		/// </summary>
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// CreateNew(true) gives a Patches[] with Length 0, so reading element [0]
						// of it throws IndexOutOfRangeException.
						return new Patches[] {};
				}
				return new Patches();
		}
		public override Type DataType
		{
				get {
						// typeof is fixed at compile time, so this property returns the same Type
						// object on every read.
						return typeof(Patches);
				}
		}
}
public class ContractDetailsDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// Each call allocates a new zero-length array, so two calls with true
						// never return the same reference.
						return new ContractDetails[] {};
				}
				// Built through the parameterless constructor, so the returned object holds
				// whatever defaults ContractDetails sets for itself.
				return new ContractDetails();
		}
		public override Type DataType
		{
				get {
						return typeof(ContractDetails);
				}
		}
}
/// <summary>
/// AeXEULogonUsers is handled without conversion: the only ways this handler yields a value are the
/// default instance and the empty array from CreateNew.
/// </summary>
public class AeXEULogonUsersDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// Example: CreateNew(true) returns an AeXEULogonUsers[] whose Length is 0;
						// the caller gets a typed container to fill, not a null.
						return new AeXEULogonUsers[] {};
				}
				return new AeXEULogonUsers();
		}
		public override Type DataType
		{
				get {
						return typeof(AeXEULogonUsers);
				}
		}
}
public class AeXHWPhysicalDiskDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// Declining every type here means no source type is accepted through this handler
				// for AeXHWPhysicalDisk.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new AeXHWPhysicalDisk[] {};
				}
				return new AeXHWPhysicalDisk();
		}
		public override Type DataType
		{
				get {
						// Callers can compare this Type with another value's GetType() to check
						// that the value matches the handler.
						return typeof(AeXHWPhysicalDisk);
				}
		}
}
public class EmployeeIDDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// The result is typed as object, so a caller must cast it to EmployeeID[]
						// when the flag is true and to EmployeeID when it is false.
						return new EmployeeID[] {};
				}
				return new EmployeeID();
		}
		public override Type DataType
		{
				get {
						// The type reported here must match what CreateNew builds; if one changes,
						// the other must change with it.
						return typeof(EmployeeID);
				}
		}
}
public class NISDomainsDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				// Only the bool decides the branch; there is no third outcome and no null return.
				if (array) {
						return new NISDomains[] {};
				}
				// Each false call yields a distinct NISDomains object, so changes to one result do
				// not show in another.
				return new NISDomains();
		}
		public override Type DataType
		{
				get {
						return typeof(NISDomains);
				}
		}
}
public class HWSerialNumberDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// Unconditional false: CanConvertFrom(typeof(HWSerialNumber)) and
				// CanConvertFrom(typeof(string)) both answer false.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new HWSerialNumber[] {};
				}
				return new HWSerialNumber();
		}
		public override Type DataType
		{
				get {
						// Read-only property with no setter, so the handled type cannot be altered
						// after construction.
						return typeof(HWSerialNumber);
				}
		}
}
public class PPCHWCPUDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// Zero-length PPCHWCPU[]; its element type is still PPCHWCPU, so a cast to
						// PPCHWCPU[] succeeds.
						return new PPCHWCPU[] {};
				}
				return new PPCHWCPU();
		}
		public override Type DataType
		{
				get {
						return typeof(PPCHWCPU);
				}
		}
}
/// <summary>
/// Same contract as its neighbours, applied to LineItemsAllocatedFromStock; nothing here depends on
/// any other handler.
/// </summary>
public class LineItemsAllocatedFromStockDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new LineItemsAllocatedFromStock[] {};
				}
				// No argument is passed to LineItemsAllocatedFromStock, so it must keep a public
				// parameterless constructor for this line to compile.
				return new LineItemsAllocatedFromStock();
		}
		public override Type DataType
		{
				get {
						return typeof(LineItemsAllocatedFromStock);
				}
		}
}
public class ApplicableMicrosoftSoftwareUpdateDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// Reports false for any input, leaving conversion of
				// ApplicableMicrosoftSoftwareUpdate values out of this handler's reach.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// Array branch: length 0, element type ApplicableMicrosoftSoftwareUpdate;
						// nothing is created for the elements.
						return new ApplicableMicrosoftSoftwareUpdate[] {};
				}
				return new ApplicableMicrosoftSoftwareUpdate();
		}
		public override Type DataType
		{
				get {
						return typeof(ApplicableMicrosoftSoftwareUpdate);
				}
		}
}
/// <summary>
/// Uses the type name D_SoftwareUpdateExecutionCode exactly as declared; renaming that type means
/// renaming every use inside this handler too.
/// </summary>
public class D_SoftwareUpdateExecutionCodeDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new D_SoftwareUpdateExecutionCode[] {};
				}
				return new D_SoftwareUpdateExecutionCode();
		}
		public override Type DataType
		{
				get {
						// This is the type that CreateNew(false) returns and the element type of
						// what CreateNew(true) returns.
						return typeof(D_SoftwareUpdateExecutionCode);
				}
		}
}
public class CronQueueDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// CronQueue gets no conversion path here; the method ignores its argument
				// entirely.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// An empty CronQueue[] rather than null, so a caller can read Length or
						// loop over the result without a null check.
						return new CronQueue[] {};
				}
				return new CronQueue();
		}
		public override Type DataType
		{
				get {
						return typeof(CronQueue);
				}
		}
}
/// <summary>
/// Handler for InventoryRuleExecutionError with no state and no constructor of its own, so it is
/// built with the implicit parameterless constructor.
/// </summary>
public class InventoryRuleExecutionErrorDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new InventoryRuleExecutionError[] {};
				}
				// Returns a new InventoryRuleExecutionError on each call; the handler keeps no
				// reference to it.
				return new InventoryRuleExecutionError();
		}
		public override Type DataType
		{
				get {
						return typeof(InventoryRuleExecutionError);
				}
		}
}
public class NSCollectionUpdateDurationDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// Constant false; the argument is never read, so passing null behaves the same as
				// passing a real type.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new NSCollectionUpdateDuration[] {};
				}
				// The single-value branch runs whenever the flag is false; there is no check on
				// the caller.
				return new NSCollectionUpdateDuration();
		}
		public override Type DataType
		{
				get {
						return typeof(NSCollectionUpdateDuration);
				}
		}
}
/// <summary>
/// AeXHWBIOS handler; the three overrides repeat the common pattern unchanged, so behaviour matches
/// the other handlers apart from the type.
/// </summary>
public class AeXHWBIOSDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// Length 0 array of AeXHWBIOS; any growth is up to the caller, since
						// arrays cannot be resized in place.
						return new AeXHWBIOS[] {};
				}
				return new AeXHWBIOS();
		}
		public override Type DataType
		{
				get {
						return typeof(AeXHWBIOS);
				}
		}
}
public class NSSecurityPrivilegeDemandDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// No type converts into NSSecurityPrivilegeDemand through this handler, because
				// the answer is false for all.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new NSSecurityPrivilegeDemand[] {};
				}
				return new NSSecurityPrivilegeDemand();
		}
		public override Type DataType
		{
				get {
						// Returns the Type object for NSSecurityPrivilegeDemand, identical across
						// calls and across instances of this handler.
						return typeof(NSSecurityPrivilegeDemand);
				}
		}
}
public class AeXSWMSEmailDetailsDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// Example: CreateNew(true) yields an AeXSWMSEmailDetails[] with Length 0;
						// CreateNew(false) yields one AeXSWMSEmailDetails.
						return new AeXSWMSEmailDetails[] {};
				}
				return new AeXSWMSEmailDetails();
		}
		public override Type DataType
		{
				get {
						return typeof(AeXSWMSEmailDetails);
				}
		}
}

/// <summary>
/// Handles AeXOSNetworkShares; like every handler here it declares no fields, so separate instances
/// behave identically.
/// </summary>
public class AeXOSNetworkSharesDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new AeXOSNetworkShares[] {};
				}
				// The default instance comes straight from the constructor with no properties set
				// by the handler.
				return new AeXOSNetworkShares();
		}
		public override Type DataType
		{
				get {
						return typeof(AeXOSNetworkShares);
				}
		}
}
public class IDNetworkDeviceDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// The method body has no branch, so the result is false even for the type this
				// handler serves.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// Fresh IDNetworkDevice[] of Length 0 on each call, never a shared cached
						// array.
						return new IDNetworkDevice[] {};
				}
				return new IDNetworkDevice();
		}
		public override Type DataType
		{
				get {
						return typeof(IDNetworkDevice);
				}
		}
}
/// <summary>
/// AeXSrvMSSQLServerStartupParameters handler following the same create-and-report contract with no
/// conversion support.
/// </summary>
public class AeXSrvMSSQLServerStartupParametersDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new AeXSrvMSSQLServerStartupParameters[] {};
				}
				// The caller receives an AeXSrvMSSQLServerStartupParameters boxed as object and
				// must cast it back to use its members.
				return new AeXSrvMSSQLServerStartupParameters();
		}
		public override Type DataType
		{
				get {
						return typeof(AeXSrvMSSQLServerStartupParameters);
				}
		}
}
public class PowerDetailsDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// False for every argument, so PowerDetails values reach this handler only through
				// CreateNew.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new PowerDetails[] {};
				}
				return new PowerDetails();
		}
		public override Type DataType
		{
				get {
						// The type is fixed at compile time; this handler cannot be reused for
						// another type without editing this line and CreateNew.
						return typeof(PowerDetails);
				}
		}
}
public class InstalledMicrosoftSoftwareUpdateDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				// When true, the element type of the returned array is
				// InstalledMicrosoftSoftwareUpdate and its Length is 0.
				if (array) {
						return new InstalledMicrosoftSoftwareUpdate[] {};
				}
				return new InstalledMicrosoftSoftwareUpdate();
		}
		public override Type DataType
		{
				get {
						return typeof(InstalledMicrosoftSoftwareUpdate);
				}
		}
}
/// <summary>
/// Handler for NSScheduledEvent; no member reads state, so its calls can happen in any order or
/// concurrently.
/// </summary>
public class NSScheduledEventDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// An empty NSScheduledEvent[] is returned, giving a typed collection with
						// no elements instead of null.
						return new NSScheduledEvent[] {};
				}
				return new NSScheduledEvent();
		}
		public override Type DataType
		{
				get {
						return typeof(NSScheduledEvent);
				}
		}
}
public class AeXACResourceInventorySummaryDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// Unconditionally declines; the incoming Type, null or not, has no effect on the
				// result.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new AeXACResourceInventorySummary[] {};
				}
				// Returns one new AeXACResourceInventorySummary per call, produced by its
				// parameterless constructor.
				return new AeXACResourceInventorySummary();
		}
		public override Type DataType
		{
				get {
						return typeof(AeXACResourceInventorySummary);
				}
		}
}
/// <summary>
/// SoftwarePurchaseOwners handler; its DataType, CreateNew and CanConvertFrom mirror the other
/// handlers with only the type changed.
/// </summary>
public class SoftwarePurchaseOwnersDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// Length 0 SoftwarePurchaseOwners[]; a loop over it runs zero times.
						return new SoftwarePurchaseOwners[] {};
				}
				return new SoftwarePurchaseOwners();
		}
		public override Type DataType
		{
				get {
						return typeof(SoftwarePurchaseOwners);
				}
		}
}
public class AeXACMachineUsageDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// Answers false, so no other type is accepted as a source for AeXACMachineUsage
				// here.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new AeXACMachineUsage[] {};
				}
				return new AeXACMachineUsage();
		}
		public override Type DataType
		{
				get {
						// Same Type object as typeof(AeXACMachineUsage) anywhere else, so
						// reference comparison with it is reliable.
						return typeof(AeXACMachineUsage);
				}
		}
}
/// <summary>
/// Handles D_ServicePack, keeping the name as declared; the handler itself adds no behaviour beyond
/// the shared pattern.
/// </summary>
public class D_ServicePackDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new D_ServicePack[] {};
				}
				// A false flag returns a D_ServicePack object rather than an array, so a caller
				// that expected an array would fail when casting.
				return new D_ServicePack();
		}
		public override Type DataType
		{
				get {
						return typeof(D_ServicePack);
				}
		}
}
public class ServiceLevelAgreementDetailsDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// No conversion into ServiceLevelAgreementDetails; the constant false ignores the
				// argument.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// Zero-element ServiceLevelAgreementDetails[] allocated anew for each call
						// with true.
						return new ServiceLevelAgreementDetails[] {};
				}
				return new ServiceLevelAgreementDetails();
		}
		public override Type DataType
		{
				get {
						return typeof(ServiceLevelAgreementDetails);
				}
		}
}
/// <summary>
/// AeXSWMicrosoftOffice handler, stateless like the rest, so creating extra instances has no effect
/// on behaviour.
/// </summary>
public class AeXSWMicrosoftOfficeDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new AeXSWMicrosoftOffice[] {};
				}
				return new AeXSWMicrosoftOffice();
		}
		public override Type DataType
		{
				get {
						// The type reported here and the type built in CreateNew are both
						// AeXSWMicrosoftOffice and must stay in step.
						return typeof(AeXSWMicrosoftOffice);
				}
		}
}
public class PurchaseRequestDetailsDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// Every query returns false for PurchaseRequestDetails, whatever type is asked
				// about.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new PurchaseRequestDetails[] {};
				}
				// Each default PurchaseRequestDetails is independent; the handler neither caches
				// nor tracks it.
				return new PurchaseRequestDetails();
		}
		public override Type DataType
		{
				get {
						return typeof(PurchaseRequestDetails);
				}
		}
}
public class NameServiceSwitchDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// Example: CreateNew(true).GetType() is NameServiceSwitch[] and its Length
						// is 0.
						return new NameServiceSwitch[] {};
				}
				return new NameServiceSwitch();
		}
		public override Type DataType
		{
				get {
						return typeof(NameServiceSwitch);
				}
		}
}
/// <summary>
/// SNMPHostDevices handler; as with SNMPHostResources, the same three overrides apply with only the
/// type swapped.
/// </summary>
public class SNMPHostDevicesDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new SNMPHostDevices[] {};
				}
				// Single SNMPHostDevices built by its parameterless constructor whenever the flag
				// is false.
				return new SNMPHostDevices();
		}
		public override Type DataType
		{
				get {
						return typeof(SNMPHostDevices);
				}
		}
}
public class GlobalUserContactDetailsDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// Returns false without reading the parameter, so GlobalUserContactDetails has no
				// conversion source through this handler.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new GlobalUserContactDetails[] {};
				}
				return new GlobalUserContactDetails();
		}
		public override Type DataType
		{
				get {
						// Constant typeof result; no instance data is involved in computing it.
						return typeof(GlobalUserContactDetails);
				}
		}
}
public class ContractRatesDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// ContractRates[] of Length 0, distinct from any array returned by earlier
						// calls.
						return new ContractRates[] {};
				}
				return new ContractRates();
		}
		public override Type DataType
		{
				get {
						return typeof(ContractRates);
				}
		}
}
/// <summary>
/// Handler for AeXOSInternetExplorer; it keeps no fields, so its results depend only on the flag
/// passed to CreateNew.
/// </summary>
public class AeXOSInternetExplorerDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new AeXOSInternetExplorer[] {};
				}
				// Not null: the false branch always constructs a new AeXOSInternetExplorer.
				return new AeXOSInternetExplorer();
		}
		public override Type DataType
		{
				get {
						return typeof(AeXOSInternetExplorer);
				}
		}
}
public class SNMPNWDiskStorageDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// False for every input; SNMPNWDiskStorage values are never obtained here by
				// converting another type.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// Empty typed array, so code reading its Length sees 0 instead of hitting
						// a null reference.
						return new SNMPNWDiskStorage[] {};
				}
				return new SNMPNWDiskStorage();
		}
		public override Type DataType
		{
				get {
						return typeof(SNMPNWDiskStorage);
				}
		}
}
/// <summary>
/// AeXMonitorDetectedCategories handler built on the same pattern; nothing here ties it to other
/// handlers or to call order.
/// </summary>
public class AeXMonitorDetectedCategoriesDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new AeXMonitorDetectedCategories[] {};
				}
				return new AeXMonitorDetectedCategories();
		}
		public override Type DataType
		{
				get {
						// The reported type is also the element type of the empty array from
						// CreateNew(true).
						return typeof(AeXMonitorDetectedCategories);
				}
		}
}
/// <summary>
/// AeXHWSerialNumber is a different type from HWSerialNumber, so each has its own handler reporting
/// its own DataType.
/// </summary>
public class AeXHWSerialNumberDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new AeXHWSerialNumber[] {};
				}
				// A new AeXHWSerialNumber per call, so nothing is shared between two calls.
				return new AeXHWSerialNumber();
		}
		public override Type DataType
		{
				get {
						return typeof(AeXHWSerialNumber);
				}
		}
}
public class AeXACInventoryResultsDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// Constant false, independent of the argument, so AeXACInventoryResults has no
				// conversion path here.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// CreateNew(true) gives AeXACInventoryResults[] with Length 0.
						return new AeXACInventoryResults[] {};
				}
				return new AeXACInventoryResults();
		}
		public override Type DataType
		{
				get {
						return typeof(AeXACInventoryResults);
				}
		}
}
public class SoftwareLicenseOptionsDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// Declines all types; SoftwareLicenseOptions values come only from CreateNew.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new SoftwareLicenseOptions[] {};
				}
				return new SoftwareLicenseOptions();
		}
		public override Type DataType
		{
				get {
						// Fixed Type; callers get the same object on every read of this property.
						return typeof(SoftwareLicenseOptions);
				}
		}
}
public class AccountingCodeDetailsDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new AccountingCodeDetails[] {};
				}
				// Returns an AccountingCodeDetails with its constructor defaults; the handler sets
				// nothing on it.
				return new AccountingCodeDetails();
		}
		public override Type DataType
		{
				get {
						return typeof(AccountingCodeDetails);
				}
		}
}
/// <summary>
/// LineItems handler; LineItemsAllocatedFromStock has its own separate handler, since each handler
/// reports exactly one DataType.
/// </summary>
public class LineItemsDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// Zero-length LineItems[]; callers must not expect any elements already
						// present.
						return new LineItems[] {};
				}
				return new LineItems();
		}
		public override Type DataType
		{
				get {
						return typeof(LineItems);
				}
		}
}
public class SNMPNWAdaptersDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// False in every case, including when asked about SNMPNWAdapters itself.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new SNMPNWAdapters[] {};
				}
				return new SNMPNWAdapters();
		}
		public override Type DataType
		{
				get {
						// Matches the type built in CreateNew, keeping DataType and created values
						// consistent.
						return typeof(SNMPNWAdapters);
				}
		}
}
public class NSProductInstallationDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				// Array branch yields NSProductInstallation[] of Length 0, allocated on each call.
				if (array) {
						return new NSProductInstallation[] {};
				}
				return new NSProductInstallation();
		}
		public override Type DataType
		{
				get {
						return typeof(NSProductInstallation);
				}
		}
}
/// <summary>
/// RackUsage handler with no state of its own; behaviour is entirely set by its three overrides.
/// </summary>
public class RackUsageDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new RackUsage[] {};
				}
				// Single default RackUsage from the parameterless constructor when the flag is
				// false.
				return new RackUsage();
		}
		public override Type DataType
		{
				get {
						return typeof(RackUsage);
				}
		}
}
public class PPCOSOperatingSystemDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// Returns false for any argument, so no type converts into PPCOSOperatingSystem
				// here.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new PPCOSOperatingSystem[] {};
				}
				return new PPCOSOperatingSystem();
		}
		public override Type DataType
		{
				get {
						// PPCOSOperatingSystem is a different type from PPCHWCPU; each handler
						// reports only its own.
						return typeof(PPCOSOperatingSystem);
				}
		}
}
public class AeXSWVirusProtectionDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// New zero-length AeXSWVirusProtection[]; it has no elements to
						// initialise.
						return new AeXSWVirusProtection[] {};
				}
				return new AeXSWVirusProtection();
		}
		public override Type DataType
		{
				get {
						return typeof(AeXSWVirusProtection);
				}
		}
}

/// <summary>
/// AeXRapidInstall handler; the same stateless contract, so any instance gives the same results.
/// </summary>
public class AeXRapidInstallDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new AeXRapidInstall[] {};
				}
				// Returns a fresh AeXRapidInstall each time the flag is false, never a shared
				// object.
				return new AeXRapidInstall();
		}
		public override Type DataType
		{
				get {
						return typeof(AeXRapidInstall);
				}
		}
}
public class ClientTransportStatusDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// False whatever is passed, so ClientTransportStatus accepts no conversion through
				// this handler.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new ClientTransportStatus[] {};
				}
				return new ClientTransportStatus();
		}
		public override Type DataType
		{
				get {
						// Same Type on every read, fixed by typeof at compile time.
						return typeof(ClientTransportStatus);
				}
		}
}
public class DNSNameResolutionDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// DNSNameResolution[] with Length 0; iterating it does nothing and
						// indexing it throws.
						return new DNSNameResolution[] {};
				}
				return new DNSNameResolution();
		}
		public override Type DataType
		{
				get {
						return typeof(DNSNameResolution);
				}
		}
}
/// <summary>
/// Handles AeXOSSystemDevices; like its neighbours it adds no fields or constructors of its own.
/// </summary>
public class AeXOSSystemDevicesDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new AeXOSSystemDevices[] {};
				}
				// Default AeXOSSystemDevices, boxed as object; a caller must cast before use.
				return new AeXOSSystemDevices();
		}
		public override Type DataType
		{
				get {
						return typeof(AeXOSSystemDevices);
				}
		}
}
public class AeXSrvSCSIControllersDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				// No conversion source for AeXSrvSCSIControllers; the result is false for all
				// types.
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						return new AeXSrvSCSIControllers[] {};
				}
				return new AeXSrvSCSIControllers();
		}
		public override Type DataType
		{
				get {
						return typeof(AeXSrvSCSIControllers);
				}
		}
}
/// <summary>
/// D_SoftwareUpdate handler, distinct from D_SoftwareUpdateExecutionCode; each reports only its own
/// type.
/// </summary>
public class D_SoftwareUpdateDataHandler :  AbstractDataHandler,IMultipleValueDataHandler
{
		protected override bool CanConvertFrom(Type type)
		{
				return false;
		}
		public override object CreateNew(bool array)
		{
				if (array) {
						// CreateNew(true) returns a D_SoftwareUpdate[] with Length 0, newly
						// allocated on each call.
						return new D_SoftwareUpdate[] {};
				}
				return new D_SoftwareUpdate();
		}
		public override Type DataType
		{
				get {
						// The type here must stay the same as the one constructed in CreateNew, as
						// in every other handler.
						return typeof(D_SoftwareUpdate);
				}
		}
}
}
