using System;
using System.Data;
using LogicBase.Core.Data;

namespace ElroLia {
	#region Virtual Machine
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>VirtualMachine</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class VirtualMachineDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// A list request gets a new zero-length VirtualMachine array, so a list variable starts
		/// empty and not null. A single request gets a new object from the parameterless
		/// constructor. Every call returns a fresh instance, so two variables never share one.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new VirtualMachine[0];
			return new VirtualMachine();
		}

		public override global::System.Type DataType {
			get {
				return typeof(VirtualMachine);
			}
		}

		/// <summary>
		/// Every source type is reported as not convertible, and the type argument is never
		/// examined.
		/// </summary>
		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}

	
	/// <summary>
	/// Provides methods which handle conversion between the <c>VirtualMachineDataClasses</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class VirtualMachineDataClassesDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler {
		/// <summary>
		/// The other members all read DataType. This one type therefore decides the array element
		/// type, the default value and the parse target, and it must be an enum, or Enum.GetValues
		/// and Enum.Parse throw ArgumentException.
		/// </summary>
		public override global::System.Type DataType {
			get {
				return typeof(VirtualMachineDataClasses);
			}
		}

		/// <summary>
		/// A list request gets a new empty array. A single request gets the first value in
		/// Enum.GetValues order, which need not be the value with numeric zero.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				// Array.CreateInstance builds a typed VirtualMachineDataClasses[] of length 0, not
				// an object[], so callers can cast it to the element type.
				return Array.CreateInstance(DataType, 0);
			}
			else {
				// Enum.GetValues sorts members by their unsigned underlying value, not by
				// declaration order. The default is therefore the member with the smallest
				// unsigned value, and a member set to -1 sorts last, since it counts as
				// 0xFFFFFFFF. An enum with no members makes GetValue(0) throw
				// IndexOutOfRangeException.
				return Enum.GetValues(DataType).GetValue(0);
			}
		}

		/// <summary>
		/// The types Convert accepts are text and the enum type itself, in that order.
		/// </summary>
		public override global::System.Type[] ConvertFromTypes() {
			return new Type[] { 
				typeof(string), 
				DataType };
		}

		public override object Convert(object o) {
			// A null input throws NullReferenceException here. Any enum value is returned as it
			// is, without a check that its type is DataType.
			if (o.GetType().IsEnum) return o;
			// Any other input is turned into text and parsed case-sensitively against DataType.
			// The text may be a member name, several names joined by commas (their values are
			// OR-ed), or a number. An int 3 becomes "3" and parses to the value 3 even if no
			// member has it. A number outside the underlying type's range throws
			// OverflowException. Empty or blank text, or an unknown name, throws
			// ArgumentException.
			return Enum.Parse(DataType, o.ToString());
		}
	}
	#endregion


	#region Depreciation Schedule
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>DepreciationSchedule</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class DepreciationScheduleDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Returns an empty DepreciationSchedule array for a list, and otherwise a new default
		/// object. It never returns null.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new DepreciationSchedule[0];
			return new DepreciationSchedule();
		}

		public override global::System.Type DataType {
			get {
				return typeof(DepreciationSchedule);
			}
		}

		/// <summary>
		/// Every source type is refused, whatever is passed.
		/// </summary>
		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion


	#region Department
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>Department</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class DepartmentDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Each call returns a new empty array or a new Department, never a shared instance.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new Department[0];
			return new Department();
		}

		public override global::System.Type DataType {
			get {
				return typeof(Department);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion


	#region Cost Center
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>CostCenter</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class CostCenterDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// For a list, an empty CostCenter array. For a single value, a new default object.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new CostCenter[0];
			return new CostCenter();
		}

		public override global::System.Type DataType {
			get {
				return typeof(CostCenter);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion


	#region Fixed Asset Catalog Item
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>FixedAssetCatalogItem</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class FixedAssetCatalogItemDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// A list starts as a zero-length array rather than null.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new FixedAssetCatalogItem[0];
			return new FixedAssetCatalogItem();
		}

		public override global::System.Type DataType {
			get {
				return typeof(FixedAssetCatalogItem);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion


	#region Fixed Asset Status Resource Type
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>FixedAssetStatusResourceType</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class FixedAssetStatusResourceTypeDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Returns a new empty array or a new default object on each call.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new FixedAssetStatusResourceType[0];
			return new FixedAssetStatusResourceType();
		}

		public override global::System.Type DataType {
			get {
				return typeof(FixedAssetStatusResourceType);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion


	#region Computer Type
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>ComputerType</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class ComputerTypeDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Each call returns a fresh ComputerType, or a fresh empty array.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new ComputerType[0];
			return new ComputerType();
		}

		public override global::System.Type DataType {
			get {
				return typeof(ComputerType);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion


	#region Print Queue
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>PrintQueue</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class PrintQueueDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// A list request yields a typed empty array, and a single request yields a new object.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new PrintQueue[0];
			return new PrintQueue();
		}

		public override global::System.Type DataType {
			get {
				return typeof(PrintQueue);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion


	#region Warranty
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>Warranty</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class WarrantyDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Each call gives a new Warranty or a new empty array, never null.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new Warranty[0];
			return new Warranty();
		}

		public override global::System.Type DataType {
			get {
				return typeof(Warranty);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}

	
	/// <summary>
	/// Provides methods which handle conversion between the <c>WarrantyDataClasses</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class WarrantyDataClassesDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler {
		public override global::System.Type DataType {
			get {
				return typeof(WarrantyDataClasses);
			}
		}

		public override object CreateNew(bool array) {
			if (array) {
				return Array.CreateInstance(DataType, 0);
			}
			else {
				// This is the lowest value by unsigned order, so renumbering the members can
				// change the default. An empty enum throws here.
				return Enum.GetValues(DataType).GetValue(0);
			}
		}

		public override global::System.Type[] ConvertFromTypes() {
			return new Type[] { 
				typeof(string), 
				DataType };
		}

		public override object Convert(object o) {
			// A null input throws NullReferenceException. Any enum value, of whatever type, passes
			// through unchanged.
			if (o.GetType().IsEnum) return o;
			// Text is parsed case-sensitively. A numeric string parses even without a matching
			// member, and an unknown name throws ArgumentException.
			return Enum.Parse(DataType, o.ToString());
		}
	}
	#endregion


	#region Win32 License
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>Win32LicenseDataClasses</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class Win32LicenseDataClassesDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler {
		public override global::System.Type DataType {
			get {
				return typeof(Win32LicenseDataClasses);
			}
		}

		public override object CreateNew(bool array) {
			if (array) {
				return Array.CreateInstance(DataType, 0);
			}
			else {
				// If the enum has no members, this throws IndexOutOfRangeException rather than
				// returning a default.
				return Enum.GetValues(DataType).GetValue(0);
			}
		}

		public override global::System.Type[] ConvertFromTypes() {
			return new Type[] { 
				typeof(string), 
				DataType };
		}

		public override object Convert(object o) {
			if (o.GetType().IsEnum) return o;
			// Names, comma-joined names and numbers are all accepted. An empty string throws
			// ArgumentException, and a number too large for the underlying type throws
			// OverflowException.
			return Enum.Parse(DataType, o.ToString());
		}
	}
	#endregion


	#region Software Purchase
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwarePurchase</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwarePurchaseDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// A list starts empty rather than null, and a single value is newly constructed.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new SoftwarePurchase[0];
			return new SoftwarePurchase();
		}

		public override global::System.Type DataType {
			get {
				return typeof(SoftwarePurchase);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion


	#region Subnet
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>Subnet</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SubnetDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Each call returns a fresh Subnet, or a zero-length Subnet array.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new Subnet[0];
			return new Subnet();
		}

		public override global::System.Type DataType {
			get {
				return typeof(Subnet);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}

	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SubnetDataClasses</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SubnetDataClassesDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler {
		public override global::System.Type DataType {
			get {
				return typeof(SubnetDataClasses);
			}
		}

		public override object CreateNew(bool array) {
			if (array) {
				return Array.CreateInstance(DataType, 0);
			}
			else {
				// This is the member with the smallest unsigned value, not the first one declared.
				return Enum.GetValues(DataType).GetValue(0);
			}
		}

		public override global::System.Type[] ConvertFromTypes() {
			return new Type[] { 
				typeof(string), 
				DataType };
		}

		public override object Convert(object o) {
			// An enum input skips parsing, and a null input throws before this check completes.
			if (o.GetType().IsEnum) return o;
			return Enum.Parse(DataType, o.ToString());
		}
	}
	#endregion


	#region System
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SystemDataClasses</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SystemDataClassesDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler {
		public override global::System.Type DataType {
			get {
				return typeof(SystemDataClasses);
			}
		}

		/// <summary>
		/// An empty array is returned for a list, and otherwise the lowest value by unsigned order.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				return Array.CreateInstance(DataType, 0);
			}
			else {
				return Enum.GetValues(DataType).GetValue(0);
			}
		}

		public override global::System.Type[] ConvertFromTypes() {
			return new Type[] { 
				typeof(string), 
				DataType };
		}

		public override object Convert(object o) {
			if (o.GetType().IsEnum) return o;
			// Non-enum input is parsed from its ToString text, so an int 7 gives the value 7
			// whether or not a member has it.
			return Enum.Parse(DataType, o.ToString());
		}
	}
	#endregion


	#region Unix License
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>UnixLicense</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class UnixLicenseDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Returns a new empty array or a new default UnixLicense.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new UnixLicense[0];
			return new UnixLicense();
		}

		public override global::System.Type DataType {
			get {
				return typeof(UnixLicense);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}

	
	/// <summary>
	/// Provides methods which handle conversion between the <c>UnixLicenseDataClasses</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class UnixLicenseDataClassesDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler {
		public override global::System.Type DataType {
			get {
				return typeof(UnixLicenseDataClasses);
			}
		}

		/// <summary>
		/// For a list, a zero-length typed array. For a single value, the first entry of
		/// Enum.GetValues, which throws if the enum is empty.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				return Array.CreateInstance(DataType, 0);
			}
			else {
				return Enum.GetValues(DataType).GetValue(0);
			}
		}

		public override global::System.Type[] ConvertFromTypes() {
			return new Type[] { 
				typeof(string), 
				DataType };
		}

		public override object Convert(object o) {
			if (o.GetType().IsEnum) return o;
			// Parsing is case-sensitive, and an unknown or blank name throws ArgumentException.
			return Enum.Parse(DataType, o.ToString());
		}
	}
	#endregion


	#region UPS
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>UPS</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class UPSDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// A list request yields a typed empty UPS array.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new UPS[0];
			return new UPS();
		}

		public override global::System.Type DataType {
			get {
				return typeof(UPS);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}

	
	/// <summary>
	/// Provides methods which handle conversion between the <c>UPSDataClasses</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class UPSDataClassesDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler {
		public override global::System.Type DataType {
			get {
				return typeof(UPSDataClasses);
			}
		}

		/// <summary>
		/// A negative member sorts after every positive one here, so it is never chosen as the
		/// default while any non-negative member exists.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				return Array.CreateInstance(DataType, 0);
			}
			else {
				return Enum.GetValues(DataType).GetValue(0);
			}
		}

		public override global::System.Type[] ConvertFromTypes() {
			return new Type[] { 
				typeof(string), 
				DataType };
		}

		public override object Convert(object o) {
			if (o.GetType().IsEnum) return o;
			// A number outside the underlying type's range throws OverflowException, and an
			// unknown name throws ArgumentException.
			return Enum.Parse(DataType, o.ToString());
		}
	}
	#endregion


	#region Network Resource
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>NetworkResource</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class NetworkResourceDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Each call builds a new object, so no two variables share one.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new NetworkResource[0];
			return new NetworkResource();
		}

		public override global::System.Type DataType {
			get {
				return typeof(NetworkResource);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion


	#region User
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>UserDataClasses</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class UserDataClassesDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler {
		public override global::System.Type DataType {
			get {
				return typeof(UserDataClasses);
			}
		}

		/// <summary>
		/// The single default comes from Enum.GetValues order, and a new empty array is returned
		/// for lists.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				return Array.CreateInstance(DataType, 0);
			}
			else {
				return Enum.GetValues(DataType).GetValue(0);
			}
		}

		public override global::System.Type[] ConvertFromTypes() {
			return new Type[] { 
				typeof(string), 
				DataType };
		}

		public override object Convert(object o) {
			if (o.GetType().IsEnum) return o;
			// Comma-joined names are OR-ed together, and numeric text needs no matching member.
			return Enum.Parse(DataType, o.ToString());
		}
	}
	#endregion


	#region Company
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>Company</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class CompanyDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Returns a zero-length array for lists and a new Company otherwise.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new Company[0];
			return new Company();
		}

		public override global::System.Type DataType {
			get {
				return typeof(Company);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion






	#region Software Release
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwareRelease</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwareReleaseDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// A list starts empty, and a single value is a new default object.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new SoftwareRelease[0];
			return new SoftwareRelease();
		}

		public override global::System.Type DataType {
			get {
				return typeof(SoftwareRelease);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion


	#region Software Suite Release
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwareSuiteRelease</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwareSuiteReleaseDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Returns a fresh empty array or a fresh object, never null.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new SoftwareSuiteRelease[0];
			return new SoftwareSuiteRelease();
		}

		public override global::System.Type DataType {
			get {
				return typeof(SoftwareSuiteRelease);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}

	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwareSuiteReleaseDataClasses</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwareSuiteReleaseDataClassesDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler {
		public override global::System.Type DataType {
			get {
				return typeof(SoftwareSuiteReleaseDataClasses);
			}
		}

		/// <summary>
		/// An enum with no members throws IndexOutOfRangeException instead of yielding a default.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				return Array.CreateInstance(DataType, 0);
			}
			else {
				return Enum.GetValues(DataType).GetValue(0);
			}
		}

		public override global::System.Type[] ConvertFromTypes() {
			return new Type[] { 
				typeof(string), 
				DataType };
		}

		public override object Convert(object o) {
			if (o.GetType().IsEnum) return o;
			// Only a null input fails before parsing. Every other non-enum input goes through its
			// ToString text.
			return Enum.Parse(DataType, o.ToString());
		}
	}
	#endregion


	#region Culture
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>Culture</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class CultureDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Each call returns a new Culture, or a new empty Culture array.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new Culture[0];
			return new Culture();
		}

		public override global::System.Type DataType {
			get {
				return typeof(Culture);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion






	#region Software Type
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwareType</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwareTypeDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// A list request gets a typed zero-length array.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new SoftwareType[0];
			return new SoftwareType();
		}

		public override global::System.Type DataType {
			get {
				return typeof(SoftwareType);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}

	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwareTypeDataClasses</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwareTypeDataClassesDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler {
		public override global::System.Type DataType {
			get {
				return typeof(SoftwareTypeDataClasses);
			}
		}

		/// <summary>
		/// The default is the lowest unsigned value, which can change if members are renumbered.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				return Array.CreateInstance(DataType, 0);
			}
			else {
				return Enum.GetValues(DataType).GetValue(0);
			}
		}

		public override global::System.Type[] ConvertFromTypes() {
			return new Type[] { 
				typeof(string), 
				DataType };
		}

		public override object Convert(object o) {
			if (o.GetType().IsEnum) return o;
			// Parsing is case-sensitive, and an empty string throws ArgumentException.
			return Enum.Parse(DataType, o.ToString());
		}
	}
	#endregion


	#region Software Update
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwareUpdate</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwareUpdateDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Returns a new default object, or an empty array for a list.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new SoftwareUpdate[0];
			return new SoftwareUpdate();
		}

		public override global::System.Type DataType {
			get {
				return typeof(SoftwareUpdate);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}

	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwareUpdateDataClasses</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwareUpdateDataClassesDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler {
		public override global::System.Type DataType {
			get {
				return typeof(SoftwareUpdateDataClasses);
			}
		}

		/// <summary>
		/// A list gets a typed zero-length array. A single value gets the first GetValues entry.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				return Array.CreateInstance(DataType, 0);
			}
			else {
				return Enum.GetValues(DataType).GetValue(0);
			}
		}

		public override global::System.Type[] ConvertFromTypes() {
			return new Type[] { 
				typeof(string), 
				DataType };
		}

		public override object Convert(object o) {
			if (o.GetType().IsEnum) return o;
			// Numeric text such as "9" yields the value 9 even with no such member.
			return Enum.Parse(DataType, o.ToString());
		}
	}
	#endregion


	#region Computer Model
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>ComputerModel</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class ComputerModelDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Each call builds a new instance, never returning a shared one.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new ComputerModel[0];
			return new ComputerModel();
		}

		public override global::System.Type DataType {
			get {
				return typeof(ComputerModel);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion


	#region Computer Device
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>ComputerDevice</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class ComputerDeviceDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// A list starts as an empty typed array rather than null.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new ComputerDevice[0];
			return new ComputerDevice();
		}

		public override global::System.Type DataType {
			get {
				return typeof(ComputerDevice);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion


	#region Service Pack
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>ServicePack</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class ServicePackDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Returns a zero-length array for lists and a new ServicePack otherwise.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new ServicePack[0];
			return new ServicePack();
		}

		public override global::System.Type DataType {
			get {
				return typeof(ServicePack);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion






	#region Software Update Execution Code
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwareUpdateExecutionCode</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwareUpdateExecutionCodeDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Each call yields a fresh object or a fresh empty array.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new SoftwareUpdateExecutionCode[0];
			return new SoftwareUpdateExecutionCode();
		}

		public override global::System.Type DataType {
			get {
				return typeof(SoftwareUpdateExecutionCode);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}

	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwareUpdateExecutionCodeDataClasses</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwareUpdateExecutionCodeDataClassesDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler {
		public override global::System.Type DataType {
			get {
				return typeof(SoftwareUpdateExecutionCodeDataClasses);
			}
		}

		/// <summary>
		/// GetValues sorts by unsigned value, so the chosen default need not be the first member
		/// declared.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				return Array.CreateInstance(DataType, 0);
			}
			else {
				return Enum.GetValues(DataType).GetValue(0);
			}
		}

		public override global::System.Type[] ConvertFromTypes() {
			return new Type[] { 
				typeof(string), 
				DataType };
		}

		public override object Convert(object o) {
			if (o.GetType().IsEnum) return o;
			// An unknown name throws ArgumentException, and an out-of-range number throws
			// OverflowException.
			return Enum.Parse(DataType, o.ToString());
		}
	}
	#endregion


	#region Software Installation Type
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwareInstallationType</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwareInstallationTypeDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// A list request gets an empty typed array, and a single request gets a new object.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new SoftwareInstallationType[0];
			return new SoftwareInstallationType();
		}

		public override global::System.Type DataType {
			get {
				return typeof(SoftwareInstallationType);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion


	#region Stock Room
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>StockRoom</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class StockRoomDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Returns a new StockRoom, or a zero-length StockRoom array.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new StockRoom[0];
			return new StockRoom();
		}

		public override global::System.Type DataType {
			get {
				return typeof(StockRoom);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}

	
	/// <summary>
	/// Provides methods which handle conversion between the <c>StockRoomDataClasses</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class StockRoomDataClassesDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler {
		public override global::System.Type DataType {
			get {
				return typeof(StockRoomDataClasses);
			}
		}

		/// <summary>
		/// An enum with no members makes this throw instead of returning a default.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				return Array.CreateInstance(DataType, 0);
			}
			else {
				return Enum.GetValues(DataType).GetValue(0);
			}
		}

		public override global::System.Type[] ConvertFromTypes() {
			return new Type[] { 
				typeof(string), 
				DataType };
		}

		public override object Convert(object o) {
			if (o.GetType().IsEnum) return o;
			// Any enum input is returned unchanged. All other input is parsed from text,
			// case-sensitively.
			return Enum.Parse(DataType, o.ToString());
		}
	}
	#endregion


	#region Software Installation Option
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwareInstallationOption</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwareInstallationOptionDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Each call builds a new default object or an empty array.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new SoftwareInstallationOption[0];
			return new SoftwareInstallationOption();
		}

		public override global::System.Type DataType {
			get {
				return typeof(SoftwareInstallationOption);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}

	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwareInstallationTypeDataClasses</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwareInstallationTypeDataClassesDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler {
		public override global::System.Type DataType {
			get {
				return typeof(SoftwareInstallationTypeDataClasses);
			}
		}

		/// <summary>
		/// A new empty typed array is returned for lists. The default value is the lowest one by
		/// unsigned order.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				return Array.CreateInstance(DataType, 0);
			}
			else {
				return Enum.GetValues(DataType).GetValue(0);
			}
		}

		public override global::System.Type[] ConvertFromTypes() {
			return new Type[] { 
				typeof(string), 
				DataType };
		}

		public override object Convert(object o) {
			if (o.GetType().IsEnum) return o;
			// Comma-joined names combine by OR, and numeric text needs no matching member.
			return Enum.Parse(DataType, o.ToString());
		}
	}
	#endregion


	#region Software License
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwareLicenseDataClasses</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwareLicenseDataClassesDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler {
		public override global::System.Type DataType {
			get {
				return typeof(SoftwareLicenseDataClasses);
			}
		}

		/// <summary>
		/// The default is the lowest unsigned value, not necessarily the value with numeric zero.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				return Array.CreateInstance(DataType, 0);
			}
			else {
				return Enum.GetValues(DataType).GetValue(0);
			}
		}

		public override global::System.Type[] ConvertFromTypes() {
			return new Type[] { 
				typeof(string), 
				DataType };
		}

		public override object Convert(object o) {
			if (o.GetType().IsEnum) return o;
			// Blank or unknown text throws ArgumentException, and a null input throws
			// NullReferenceException.
			return Enum.Parse(DataType, o.ToString());
		}
	}
	#endregion


	#region Software Package
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwarePackage</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwarePackageDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// A list starts empty, never null.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new SoftwarePackage[0];
			return new SoftwarePackage();
		}

		public override global::System.Type DataType {
			get {
				return typeof(SoftwarePackage);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}

	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwarePackageDataClasses</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwarePackageDataClassesDataHandler: AbstractSimpleDataHandler, ISingleValueDataHandler {
		public override global::System.Type DataType {
			get {
				return typeof(SoftwarePackageDataClasses);
			}
		}

		/// <summary>
		/// A negative member sorts last, so it becomes the default only if no non-negative member
		/// exists.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array) {
				return Array.CreateInstance(DataType, 0);
			}
			else {
				return Enum.GetValues(DataType).GetValue(0);
			}
		}

		public override global::System.Type[] ConvertFromTypes() {
			return new Type[] { 
				typeof(string), 
				DataType };
		}

		public override object Convert(object o) {
			if (o.GetType().IsEnum) return o;
			// A number too large for the underlying type throws OverflowException, and names must
			// match in case.
			return Enum.Parse(DataType, o.ToString());
		}
	}
	#endregion


	#region Software Installation File
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwareInstallationFile</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwareInstallationFileDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Returns a fresh empty array or a fresh default object.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new SoftwareInstallationFile[0];
			return new SoftwareInstallationFile();
		}

		public override global::System.Type DataType {
			get {
				return typeof(SoftwareInstallationFile);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion


	#region Software Product
	
	/// <summary>
	/// Provides methods which handle conversion between the <c>SoftwareProduct</c> data type and other data types.
	/// All methods that can be provided by the default data handler base is simply implemented by calling the
	/// corresponding method in base.
	/// </summary>
	public class SoftwareProductDataHandler: AbstractDataHandler, IMultipleValueDataHandler {
		/// <summary>
		/// Each call gives a new SoftwareProduct, or a zero-length array for a list.
		/// </summary>
		public override object CreateNew(bool array) {
			if (array)
				return new SoftwareProduct[0];
			return new SoftwareProduct();
		}

		public override global::System.Type DataType {
			get {
				return typeof(SoftwareProduct);
			}
		}

		protected override bool CanConvertFrom(Type type) {
			return false;
		}
	}
	#endregion


}
