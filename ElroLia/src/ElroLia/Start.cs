/*
 * Declares one data handler per record type, each deriving from AbstractDataHandler and overriding
 * the same three members in the same way. DataType reports the element type a handler stands for.
 * CreateNew builds either one default instance of that type or a zero-length array of it, chosen
 * by the flag passed in. CanConvertFrom answers false for any argument, so none of these handlers
 * names a source type it can convert from. The handlers hold no fields and share no state, so
 * their members may be called in any order, and each CreateNew call returns a new object.
 */
using System;

namespace ElroLia
{
    using LogicBase.Core.Data;

    /// <summary>
    ///     Summary description for AeXOSOperatingSystemDataHandler.
    /// </summary>
    public class AeXOSOperatingSystemDataHandler : AbstractDataHandler
    {
        /// <summary>
        /// CreateNew(true) returns an array of length 0, never null, and CreateNew(false) returns
        /// one object from the parameterless constructor; both branches must name the same type
        /// that DataType returns.
        /// </summary>
        public override object CreateNew(bool array)
        {
            if (array)
                return new AeXOSOperatingSystem[0];
            return new AeXOSOperatingSystem();
        }

        public override Type DataType
        {
            // Keep this in step with CreateNew: DataType equals CreateNew(false).GetType(), and
            // CreateNew(true).GetType() equals DataType.MakeArrayType().
            get { return typeof (AeXOSOperatingSystem); }
        }

        /// <summary>
        /// Returns false whatever is passed, including null or DataType itself, so this handler
        /// never reports a source type it can convert from.
        /// </summary>
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }

    /// <summary>
    ///     Summary description for PPCHWDisplayDataHandler.
    /// </summary>
    public class PPCHWDisplayDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // A zero-length array is returned rather than null, so a caller can read Length (0) or
            // loop over the result without a null check.
            if (array)
                return new PPCHWDisplay[0];
            return new PPCHWDisplay();
        }

        public override Type DataType
        {
            get { return typeof (PPCHWDisplay); }
        }

        /// <summary>
        /// The argument is never read: CanConvertFrom(typeof(string)) and
        /// CanConvertFrom(typeof(PPCHWDisplay)) both give false.
        /// </summary>
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXOSTCPIPChangesDataHandler.
    /// </summary>
    public class AeXOSTCPIPChangesDataHandler : AbstractDataHandler
    {
        /// <summary>
        /// Each call allocates afresh and nothing is cached, so two calls with the same flag never
        /// hand back the same object.
        /// </summary>
        public override object CreateNew(bool array)
        {
            if (array)
                return new AeXOSTCPIPChanges[0];
            return new AeXOSTCPIPChanges();
        }

        public override Type DataType
        {
            get { return typeof (AeXOSTCPIPChanges); }
        }

        /// <summary>
        /// Gives false for every input, like the other handlers in this namespace.
        /// </summary>
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }

    /// <summary>
    ///     Summary description for D_SeverityRatingDataHandler.
    /// </summary>
    public class D_SeverityRatingDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The array test comes first, so a call with true returns before the constructor line
            // and builds no element instance.
            if (array)
                return new D_SeverityRating[0];
            return new D_SeverityRating();
        }

        public override Type DataType
        {
            // Read-only, with no backing field, so every read gives the same Type no matter how
            // often or in what order the members are called.
            get { return typeof (D_SeverityRating); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXSrvNetworkNICDetailsDataHandler.
    /// </summary>
    public class AeXSrvNetworkNICDetailsDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // With true the result has no elements, so anything that fills it has to build a
            // larger array rather than write into this one.
            if (array)
                return new AeXSrvNetworkNICDetails[0];
            return new AeXSrvNetworkNICDetails();
        }

        public override Type DataType
        {
            get { return typeof (AeXSrvNetworkNICDetails); }
        }

        /// <summary>
        /// Always false; changing it changes what the base class is told about this handler only,
        /// since the other handlers keep their own overrides.
        /// </summary>
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }

    /// <summary>
    ///     Summary description for CurrencyDetailsDataHandler.
    /// </summary>
    public class CurrencyDetailsDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The flag only picks the shape of the result, one object or an empty array; it has no
            // effect on the element type.
            if (array)
                return new CurrencyDetails[0];
            return new CurrencyDetails();
        }

        public override Type DataType
        {
            // Must match the types used in CreateNew; if one is renamed and the other is not,
            // DataType and the objects created no longer agree.
            get { return typeof (CurrencyDetails); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Returns a constant, so the cost and result of the call are the same for any type
            // passed.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for SoftwareLicenseSoftwareProductsDataHandler.
    /// </summary>
    public class SoftwareLicenseSoftwareProductsDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Example: CreateNew(true) gives SoftwareLicenseSoftwareProducts[] with Length 0, and
            // CreateNew(false) gives one SoftwareLicenseSoftwareProducts.
            if (array)
                return new SoftwareLicenseSoftwareProducts[0];
            return new SoftwareLicenseSoftwareProducts();
        }

        public override Type DataType
        {
            get { return typeof (SoftwareLicenseSoftwareProducts); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // No input, including null, raises an exception here; the parameter is not examined.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for SNMPInterfacesDataHandler.
    /// </summary>
    public class SNMPInterfacesDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Both results come back typed as object, so the caller has to cast to the element
            // type or to its array type.
            if (array)
                return new SNMPInterfaces[0];
            return new SNMPInterfaces();
        }

        public override Type DataType
        {
            get { return typeof (SNMPInterfaces); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // False for every argument, matching the rest of the handlers in this namespace.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for SoftwarePurchaseSearchRuleDataHandler.
    /// </summary>
    public class SoftwarePurchaseSearchRuleDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The array branch creates no element objects; only the single-object branch runs the
            // element constructor.
            if (array)
                return new SoftwarePurchaseSearchRule[0];
            return new SoftwarePurchaseSearchRule();
        }

        public override Type DataType
        {
            // Same Type object on every read, since typeof yields one Type instance per type
            // within the runtime.
            get { return typeof (SoftwarePurchaseSearchRule); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Never true, so this handler gives no positive answer on conversion for any type.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXHWPCMCIADevicesDataHandler.
    /// </summary>
    public class AeXHWPCMCIADevicesDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Returns early for true; the constructor on the next line runs only when the flag is
            // false.
            if (array)
                return new AeXHWPCMCIADevices[0];
            return new AeXHWPCMCIADevices();
        }

        public override Type DataType
        {
            // Pairs with CreateNew: a result of CreateNew(false) satisfies
            // DataType.IsInstanceOfType.
            get { return typeof (AeXHWPCMCIADevices); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // The override ignores its input entirely and reports false.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for ProcessListDataHandler.
    /// </summary>
    public class ProcessListDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Zero length means the array is empty from the start and its size cannot change;
            // growing it requires allocating a new array.
            if (array)
                return new ProcessList[0];
            return new ProcessList();
        }

        public override Type DataType
        {
            // Has no setter and no field, so a handler cannot be made to report a different type
            // at run time.
            get { return typeof (ProcessList); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Constant false, the same answer as every other handler here.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXHWMemoryModulesDataHandler.
    /// </summary>
    public class AeXHWMemoryModulesDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The flag alone decides the shape; no other input or state is read.
            if (array)
                return new AeXHWMemoryModules[0];
            return new AeXHWMemoryModules();
        }

        public override Type DataType
        {
            get { return typeof (AeXHWMemoryModules); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Any type passed, including typeof(AeXHWMemoryModules[]), yields false.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for NSResourceDiscoveryDataHandler.
    /// </summary>
    public class NSResourceDiscoveryDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Example: CreateNew(false) returns an NSResourceDiscovery built by its parameterless
            // constructor, boxed as object.
            if (array)
                return new NSResourceDiscovery[0];
            return new NSResourceDiscovery();
        }

        public override Type DataType
        {
            // Must match both branches above; a mismatch would make DataType describe a type
            // CreateNew never produces.
            get { return typeof (NSResourceDiscovery); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Returns false unconditionally.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXOSIISDataHandler.
    /// </summary>
    public class AeXOSIISDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Empty-array result: Length is 0 and an index of 0 is already out of range.
            if (array)
                return new AeXOSIIS[0];
            return new AeXOSIIS();
        }

        public override Type DataType
        {
            // The Type returned equals typeof(AeXOSIIS) on every call.
            get { return typeof (AeXOSIIS); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Does not look at the parameter, so null and non-null inputs behave alike.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXSrvExchangeServerDataHandler.
    /// </summary>
    public class AeXSrvExchangeServerDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Holds no state between calls; each call reaches one of two return statements and
            // allocates a new object.
            if (array)
                return new AeXSrvExchangeServer[0];
            return new AeXSrvExchangeServer();
        }

        public override Type DataType
        {
            get { return typeof (AeXSrvExchangeServer); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Always false; no type is reported as convertible to this handler's element type.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for UsersDataHandler.
    /// </summary>
    public class UsersDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // For true the result is a Users[] with Length 0; for false it is one Users object.
            if (array)
                return new Users[0];
            return new Users();
        }

        public override Type DataType
        {
            // Constant per class, so handlers for different record types are told apart by this
            // value alone.
            get { return typeof (Users); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Same constant answer as the other handlers, whatever type is passed.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for D_CultureDataHandler.
    /// </summary>
    public class D_CultureDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The early return keeps the two cases apart: the array case never reaches the
            // constructor call.
            if (array)
                return new D_Culture[0];
            return new D_Culture();
        }

        public override Type DataType
        {
            // Equal to CreateNew(false).GetType() and to the element type of CreateNew(true).
            get { return typeof (D_Culture); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // The parameter is unused; every call yields false.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXSrvIISFTPSiteDetailsDataHandler.
    /// </summary>
    public class AeXSrvIISFTPSiteDetailsDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Each call returns a newly allocated result, so a caller may modify it without
            // touching objects from earlier calls.
            if (array)
                return new AeXSrvIISFTPSiteDetails[0];
            return new AeXSrvIISFTPSiteDetails();
        }

        public override Type DataType
        {
            // Matches the array and single-object types produced by CreateNew.
            get { return typeof (AeXSrvIISFTPSiteDetails); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Reports false for all inputs.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXACLocationDataHandler.
    /// </summary>
    public class AeXACLocationDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // True selects the empty-array branch; false falls through to a single default
            // instance.
            if (array)
                return new AeXACLocation[0];
            return new AeXACLocation();
        }

        public override Type DataType
        {
            // A computed getter, so nothing has to be set before it is read.
            get { return typeof (AeXACLocation); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // The input type has no bearing on the result, which is false.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for IdentityDataHandler.
    /// </summary>
    public class IdentityDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Example: CreateNew(true) gives Identity[] with Length 0 and CreateNew(false) gives
            // one Identity.
            if (array)
                return new Identity[0];
            return new Identity();
        }

        public override Type DataType
        {
            // Must stay the same type as CreateNew uses, or the two disagree about what this
            // handler creates.
            get { return typeof (Identity); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Constant false.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for DellApplicationDataHandler.
    /// </summary>
    public class DellApplicationDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Either branch returns immediately; no code runs after the constructor call.
            if (array)
                return new DellApplication[0];
            return new DellApplication();
        }

        public override Type DataType
        {
            // The array type returned by CreateNew(true) equals this Type's MakeArrayType()
            // result.
            get { return typeof (DellApplication); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Returns false however it is called; the argument is discarded.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for WorkflowLicenseAssignmentDataHandler.
    /// </summary>
    public class WorkflowLicenseAssignmentDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // A zero-length array is still a real object: it is not null and its Length is 0.
            if (array)
                return new WorkflowLicenseAssignment[0];
            return new WorkflowLicenseAssignment();
        }

        public override Type DataType
        {
            // A fixed Type read on demand, with no caching field needed.
            get { return typeof (WorkflowLicenseAssignment); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Gives false for any type, including the element type itself.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for NSSecurityPermissionDemandDataHandler.
    /// </summary>
    public class NSSecurityPermissionDemandDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The flag decides only between an empty array and one default instance.
            if (array)
                return new NSSecurityPermissionDemand[0];
            return new NSSecurityPermissionDemand();
        }

        public override Type DataType
        {
            // Pairs with both creation branches in CreateNew.
            get { return typeof (NSSecurityPermissionDemand); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Returns false without checking its input.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for PPCHWBatteryDataHandler.
    /// </summary>
    public class PPCHWBatteryDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Allocates a new result per call, so nothing created earlier is returned again.
            if (array)
                return new PPCHWBattery[0];
            return new PPCHWBattery();
        }

        public override Type DataType
        {
            // The same Type on every read.
            get { return typeof (PPCHWBattery); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // False regardless of argument.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for OSProductsDataHandler.
    /// </summary>
    public class OSProductsDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // For false, the returned object comes from the parameterless constructor, with
            // whatever defaults it sets.
            if (array)
                return new OSProducts[0];
            return new OSProducts();
        }

        public override Type DataType
        {
            // Keep this matched to the types in CreateNew when either is edited.
            get { return typeof (OSProducts); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Never reports a convertible source type.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXACSMSClientPropertiesDataHandler.
    /// </summary>
    public class AeXACSMSClientPropertiesDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The true branch builds no element instances, only the empty container.
            if (array)
                return new AeXACSMSClientProperties[0];
            return new AeXACSMSClientProperties();
        }

        public override Type DataType
        {
            // Satisfies typeof(AeXACSMSClientProperties) == DataType for every read.
            get { return typeof (AeXACSMSClientProperties); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Always false, with the parameter unread.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXOSTaskSchedulerDataHandler.
    /// </summary>
    public class AeXOSTaskSchedulerDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Example: CreateNew(false) gives one AeXOSTaskScheduler; CreateNew(true) gives
            // AeXOSTaskScheduler[] with Length 0.
            if (array)
                return new AeXOSTaskScheduler[0];
            return new AeXOSTaskScheduler();
        }

        public override Type DataType
        {
            // Fixed for this class and independent of any call to CreateNew.
            get { return typeof (AeXOSTaskScheduler); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Constant false.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXOSSystemDataHandler.
    /// </summary>
    public class AeXOSSystemDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Returns before reaching the constructor when the flag is true.
            if (array)
                return new AeXOSSystem[0];
            return new AeXOSSystem();
        }

        public override Type DataType
        {
            // The element type of CreateNew(true) and the runtime type of CreateNew(false) are
            // both this Type.
            get { return typeof (AeXOSSystem); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Result does not depend on the argument.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXSWODBCFilesDataHandler.
    /// </summary>
    public class AeXSWODBCFilesDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Empty-array result for true; loops over it run zero times.
            if (array)
                return new AeXSWODBCFiles[0];
            return new AeXSWODBCFiles();
        }

        public override Type DataType
        {
            // Must name the same type as the two branches above.
            get { return typeof (AeXSWODBCFiles); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Returns false for null and non-null input alike.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for CatalogItemInformationDataHandler.
    /// </summary>
    public class CatalogItemInformationDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The two branches differ only in shape: an array with no elements or one object.
            if (array)
                return new CatalogItemInformation[0];
            return new CatalogItemInformation();
        }

        public override Type DataType
        {
            // A getter with no stored state behind it.
            get { return typeof (CatalogItemInformation); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // False always.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for HWCPUDataHandler.
    /// </summary>
    public class HWCPUDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Example: CreateNew(true).GetType() equals typeof(HWCPU[]), and
            // CreateNew(false).GetType() equals typeof(HWCPU).
            if (array)
                return new HWCPU[0];
            return new HWCPU();
        }

        public override Type DataType
        {
            // Agrees with both results of CreateNew.
            get { return typeof (HWCPU); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Gives false whatever type is passed.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXSWLotusNotesDataHandler.
    /// </summary>
    public class AeXSWLotusNotesDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // No instance is kept between calls, so each caller receives its own object.
            if (array)
                return new AeXSWLotusNotes[0];
            return new AeXSWLotusNotes();
        }

        public override Type DataType
        {
            // The same value on every read.
            get { return typeof (AeXSWLotusNotes); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Argument ignored; result false.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for NSLogDataHandler.
    /// </summary>
    public class NSLogDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // For true the array has Length 0 and holds no NSLog objects.
            if (array)
                return new NSLog[0];
            return new NSLog();
        }

        public override Type DataType
        {
            // Keep in line with the types created above.
            get { return typeof (NSLog); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Constant false for all inputs.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXOSUpdatesDataHandler.
    /// </summary>
    public class AeXOSUpdatesDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The flag is the only input read; the early return separates the array case from the
            // single-object case.
            if (array)
                return new AeXOSUpdates[0];
            return new AeXOSUpdates();
        }

        public override Type DataType
        {
            // Matches the element type of both creation branches.
            get { return typeof (AeXOSUpdates); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Never true.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for UserUsageDataHandler.
    /// </summary>
    public class UserUsageDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Example: CreateNew(false) returns one UserUsage; CreateNew(true) returns UserUsage[]
            // with Length 0.
            if (array)
                return new UserUsage[0];
            return new UserUsage();
        }

        public override Type DataType
        {
            // Fixed per class and available before any instance exists.
            get { return typeof (UserUsage); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // False regardless of input.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for PPCIDComputerDataHandler.
    /// </summary>
    public class PPCIDComputerDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The array case returns an empty array that is never null, so callers need no null
            // check for it.
            if (array)
                return new PPCIDComputer[0];
            return new PPCIDComputer();
        }

        public override Type DataType
        {
            // Must match the two types used in CreateNew.
            get { return typeof (PPCIDComputer); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Always reports false.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for RouteInfoDataHandler.
    /// </summary>
    public class RouteInfoDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Each call creates a new result; callers may change it without affecting later calls.
            if (array)
                return new RouteInfo[0];
            return new RouteInfo();
        }

        public override Type DataType
        {
            // The same Type on every read.
            get { return typeof (RouteInfo); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // False for any argument.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXSrvExchangeUsersDataHandler.
    /// </summary>
    public class AeXSrvExchangeUsersDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The single-object branch runs only when the flag is false.
            if (array)
                return new AeXSrvExchangeUsers[0];
            return new AeXSrvExchangeUsers();
        }

        public override Type DataType
        {
            // Agrees with the array and instance types built by CreateNew.
            get { return typeof (AeXSrvExchangeUsers); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Constant false, the parameter unused.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for DataClassPresentationDataHandler.
    /// </summary>
    public class DataClassPresentationDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Example: CreateNew(true) gives DataClassPresentation[] of Length 0.
            if (array)
                return new DataClassPresentation[0];
            return new DataClassPresentation();
        }

        public override Type DataType
        {
            // Stays the same however many times it is read.
            get { return typeof (DataClassPresentation); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Returns false for every type.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXSrvExchangeMailboxStoreDataHandler.
    /// </summary>
    public class AeXSrvExchangeMailboxStoreDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The empty array has no elements to initialize, so no element constructor runs on
            // this path.
            if (array)
                return new AeXSrvExchangeMailboxStore[0];
            return new AeXSrvExchangeMailboxStore();
        }

        public override Type DataType
        {
            // Must match the types in CreateNew.
            get { return typeof (AeXSrvExchangeMailboxStore); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // False, whatever is passed.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for SNMPWin32ServicesDataHandler.
    /// </summary>
    public class SNMPWin32ServicesDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The flag alone selects the result shape; no other state is consulted.
            if (array)
                return new SNMPWin32Services[0];
            return new SNMPWin32Services();
        }

        public override Type DataType
        {
            // The runtime type of CreateNew(false) equals this value.
            get { return typeof (SNMPWin32Services); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Constant false.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for PPCOSAddRemoveProgramsDataHandler.
    /// </summary>
    public class PPCOSAddRemoveProgramsDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The true case yields a zero-length array, never null.
            if (array)
                return new PPCOSAddRemovePrograms[0];
            return new PPCOSAddRemovePrograms();
        }

        public override Type DataType
        {
            // Keep in step with both creation branches when editing.
            get { return typeof (PPCOSAddRemovePrograms); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Ignores the argument and gives false.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXOSResultsDataHandler.
    /// </summary>
    public class AeXOSResultsDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Each call returns a new object from one of the two branches.
            if (array)
                return new AeXOSResults[0];
            return new AeXOSResults();
        }

        public override Type DataType
        {
            // Fixed Type with no field behind it.
            get { return typeof (AeXOSResults); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Always false.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for RebootDataHandler.
    /// </summary>
    public class RebootDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Example: CreateNew(true) gives Reboot[] with Length 0; CreateNew(false) gives one
            // Reboot.
            if (array)
                return new Reboot[0];
            return new Reboot();
        }

        public override Type DataType
        {
            // Matches the types produced above.
            get { return typeof (Reboot); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Never true for any input.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for PPCSerialNumberDataHandler.
    /// </summary>
    public class PPCSerialNumberDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The constructor call is reached only when the flag is false.
            if (array)
                return new PPCSerialNumber[0];
            return new PPCSerialNumber();
        }

        public override Type DataType
        {
            // The same Type on every read.
            get { return typeof (PPCSerialNumber); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // False regardless of argument.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for D_SubnetDataHandler.
    /// </summary>
    public class D_SubnetDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // An empty array means a loop over the result does nothing and Length is 0.
            if (array)
                return new D_Subnet[0];
            return new D_Subnet();
        }

        public override Type DataType
        {
            // Must name the same type as CreateNew.
            get { return typeof (D_Subnet); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Constant false, the input unread.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for SWAuditResultsDataHandler.
    /// </summary>
    public class SWAuditResultsDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Neither result is shared with any other call.
            if (array)
                return new SWAuditResults[0];
            return new SWAuditResults();
        }

        public override Type DataType
        {
            // Equal to the element type of CreateNew(true).
            get { return typeof (SWAuditResults); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // False for all inputs.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXDBMDACDataHandler.
    /// </summary>
    public class AeXDBMDACDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // For true the result is AeXDBMDAC[] with Length 0.
            if (array)
                return new AeXDBMDAC[0];
            return new AeXDBMDAC();
        }

        public override Type DataType
        {
            // Read-only and stateless.
            get { return typeof (AeXDBMDAC); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Always false.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for PkgInfoDataHandler.
    /// </summary>
    public class PkgInfoDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The early return keeps the constructor off the array path.
            if (array)
                return new PkgInfo[0];
            return new PkgInfo();
        }

        public override Type DataType
        {
            // Matches both results of CreateNew.
            get { return typeof (PkgInfo); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Ignores its argument; returns false.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for SoftwareLicenseSharingDataHandler.
    /// </summary>
    public class SoftwareLicenseSharingDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Example: CreateNew(false) returns a SoftwareLicenseSharing from its parameterless
            // constructor, typed as object.
            if (array)
                return new SoftwareLicenseSharing[0];
            return new SoftwareLicenseSharing();
        }

        public override Type DataType
        {
            // Keep matched to CreateNew when either changes.
            get { return typeof (SoftwareLicenseSharing); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Constant false.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for LicenseSoftwareProductsInstallationInfoDataHandler.
    /// </summary>
    public class LicenseSoftwareProductsInstallationInfoDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // True gives an empty array; false gives one default instance.
            if (array)
                return new LicenseSoftwareProductsInstallationInfo[0];
            return new LicenseSoftwareProductsInstallationInfo();
        }

        public override Type DataType
        {
            // The same Type on every read.
            get { return typeof (LicenseSoftwareProductsInstallationInfo); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // False for any argument.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXSWUnauthorizedDataHandler.
    /// </summary>
    public class AeXSWUnauthorizedDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // A new object is allocated on each call.
            if (array)
                return new AeXSWUnauthorized[0];
            return new AeXSWUnauthorized();
        }

        public override Type DataType
        {
            // Agrees with the types built by CreateNew.
            get { return typeof (AeXSWUnauthorized); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Always false.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXSrvDNSZoneDataHandler.
    /// </summary>
    public class AeXSrvDNSZoneDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The empty-array result has Length 0 and is not null.
            if (array)
                return new AeXSrvDNSZone[0];
            return new AeXSrvDNSZone();
        }

        public override Type DataType
        {
            // Must match the two creation branches.
            get { return typeof (AeXSrvDNSZone); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Returns false without reading the parameter.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for AeXHWActiveTcpUdpPortsDataHandler.
    /// </summary>
    public class AeXHWActiveTcpUdpPortsDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // The flag decides between an empty array and a single default object.
            if (array)
                return new AeXHWActiveTcpUdpPorts[0];
            return new AeXHWActiveTcpUdpPorts();
        }

        public override Type DataType
        {
            // Equal to CreateNew(false).GetType().
            get { return typeof (AeXHWActiveTcpUdpPorts); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // False regardless of input.
            return false;
        }
    }

    /// <summary>
    ///     Summary description for TcpIpDataHandler.
    /// </summary>
    public class TcpIpDataHandler : AbstractDataHandler
    {
        public override object CreateNew(bool array)
        {
            // Example: CreateNew(true) gives TcpIp[] with Length 0, and CreateNew(false) gives one
            // TcpIp.
            if (array)
                return new TcpIp[0];
            return new TcpIp();
        }

        public override Type DataType
        {
            // Must name the same type as both branches of CreateNew.
            get { return typeof (TcpIp); }
        }

        protected override bool CanConvertFrom(Type type)
        {
            // Constant false, like every other handler here.
            return false;
        }
    }
}
