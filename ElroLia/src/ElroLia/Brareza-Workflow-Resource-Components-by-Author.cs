/*
 * Exposes rows of named data classes as typed .NET objects. Each class derives from BaseDataClass
 * and writes its own fixed Guid into the inherited _dataClassTypeGuid field in both constructors.
 * Each property maps to one column: it passes a type tag and the column's display name to
 * GetValue, then casts the returned object. An instance is either built empty or wrapped around a
 * DataClassRowData that is handed to the base constructor. Most setters are empty, so those
 * columns can only be read. The setters in D_Subnet, SoftwareLicenseSharing and
 * CostStructureValues forward to SetValue with the same tag and name as their getters.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
	#region AeXSrvExchangeMailboxStore
	/// <summary>
	/// Wraps one row whose columns hold size limits in KB, retention periods in days and a storage
	/// group name. Every property is read-only in effect.
	/// </summary>
	[Serializable]
	public class AeXSrvExchangeMailboxStore : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of AeXSrvExchangeMailboxStore class</summary>
		public AeXSrvExchangeMailboxStore()
		{
			// Both constructors write the same Guid literal into _dataClassTypeGuid. Keep the two
			// identical; otherwise an instance built empty and one wrapped around row data would
			// report different data class types.
			_dataClassTypeGuid = new Guid("f90bb277-5966-4372-ad67-06be353852f1");
		}

		/// <summary>
		/// The row goes to BaseDataClass first. The body runs after the base constructor, so the
		/// final value of _dataClassTypeGuid is always the literal assigned here.
		/// </summary>
		public AeXSrvExchangeMailboxStore(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("f90bb277-5966-4372-ad67-06be353852f1");
		}
		#endregion

		#region Columns
		
		public string Name
		{
			// The "string" tag and the cast to String belong together. Casting a null result to
			// String yields null rather than throwing, so an empty cell reads as null.
			get { return (String)(GetValue("string", "Name")); }
			// The empty setter accepts and discards any value. Assignments compile but leave the
			// row and later reads unchanged.
			set { }
		}

		public string ProhibitSendRecieveAtKB
		{
			// The literal, with its spaces and "(KB)" suffix, is the lookup key. Renaming the
			// property is harmless, but editing the literal asks GetValue for a different column.
			get { return (String)(GetValue("string", "Prohibit Send Recieve At (KB)")); }
			set { }
		}

		public string ProhibitSendAtKB
		{
			get { return (String)(GetValue("string", "Prohibit Send At (KB)")); }
			set { }
		}

		public string IssueWarningAtKB
		{
			get { return (String)(GetValue("string", "Issue Warning At (KB)")); }
			set { }
		}

		public string KeepDeletedItemsForDays
		{
			// This is returned as a string even though the next column, also counted in days, is
			// an int. The tag and cast follow how each column is typed, not what it means.
			get { return (String)(GetValue("string", "Keep Deleted Items For Days")); }
			set { }
		}

		public int KeepDeletedMailboxForDays
		{
			// The (int) cast unboxes, so GetValue must return a boxed Int32. A null result throws
			// NullReferenceException, and a boxed value of another numeric type, such as Int64,
			// throws InvalidCastException instead of being converted.
			get { return (int)(GetValue("int", "Keep Deleted Mailbox For Days")); }
			set { }
		}

		public string StorageGroup
		{
			get { return (String)(GetValue("string", "Storage Group")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region SNMPWin32Services
	/// <summary>
	/// Wraps one row describing a service by name with its installed and operating states; none of
	/// its columns can be written.
	/// </summary>
	[Serializable]
	public class SNMPWin32Services : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of SNMPWin32Services class</summary>
		public SNMPWin32Services()
		{
			_dataClassTypeGuid = new Guid("ce912aab-37ca-4874-a423-d9055320c016");
		}

		public SNMPWin32Services(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("ce912aab-37ca-4874-a423-d9055320c016");
		}
		#endregion

		#region Columns
		
		/// <summary>
		/// The property name drops the space that the key "Service Name" keeps; only the literal
		/// reaches GetValue.
		/// </summary>
		public string ServiceName
		{
			get { return (String)(GetValue("string", "Service Name")); }
			set { }
		}

		public string InstalledState
		{
			get { return (String)(GetValue("string", "Installed State")); }
			set { }
		}

		public string OperatingState
		{
			get { return (String)(GetValue("string", "Operating State")); }
			set { }
		}

		/// <summary>
		/// CanBeUninstalled and CanBePaused come back as strings, not bools, so callers compare
		/// text.
		/// </summary>
		public string CanBeUninstalled
		{
			get { return (String)(GetValue("string", "Can Be Uninstalled")); }
			set { }
		}

		public string CanBePaused
		{
			get { return (String)(GetValue("string", "Can Be Paused")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region PPCOSAddRemovePrograms
	/// <summary>
	/// Holds two string columns, Name and System Component, and reflects only what the row data
	/// already contains.
	/// </summary>
	[Serializable]
	public class PPCOSAddRemovePrograms : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of PPCOSAddRemovePrograms class</summary>
		public PPCOSAddRemovePrograms()
		{
			_dataClassTypeGuid = new Guid("ad3dfa1a-baa6-3ca5-f7c5-6d00990ec4a6");
		}

		public PPCOSAddRemovePrograms(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("ad3dfa1a-baa6-3ca5-f7c5-6d00990ec4a6");
		}
		#endregion

		#region Columns
		
		public string Name
		{
			get { return (String)(GetValue("string", "Name")); }
			set { }
		}

		public string SystemComponent
		{
			get { return (String)(GetValue("string", "System Component")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region AeXOSResults
	/// <summary>
	/// Wraps one row carrying a timestamp, three version strings and a status string.
	/// </summary>
	[Serializable]
	public class AeXOSResults : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of AeXOSResults class</summary>
		public AeXOSResults()
		{
			_dataClassTypeGuid = new Guid("81c8d128-46ed-4941-a206-9d17260df44e");
		}

		public AeXOSResults(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("81c8d128-46ed-4941-a206-9d17260df44e");
		}
		#endregion

		#region Columns
		
		/// <summary>
		/// global:: makes System.DateTime resolve from the root namespace, so a type or namespace
		/// named System or DateTime elsewhere in scope cannot capture it.
		/// </summary>
		public global::System.DateTime Time
		{
			// Casting to DateTime unboxes. A null result from GetValue throws
			// NullReferenceException instead of giving a default date, so guard reads where Time
			// may be empty.
			get { return (DateTime)(GetValue("DateTime", "Time")); }
			set { }
		}

		public string JScriptEngineVersion
		{
			get { return (String)(GetValue("string", "JScript Engine Version")); }
			set { }
		}

		public string VBScriptEngineVersion
		{
			get { return (String)(GetValue("string", "VBScript Engine Version")); }
			set { }
		}

		public string MSXMLDLLVersion
		{
			get { return (String)(GetValue("string", "MSXML DLL Version")); }
			set { }
		}

		public string Status
		{
			get { return (String)(GetValue("string", "Status")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region Reboot
	/// <summary>
	/// A single-column wrapper.
	/// </summary>
	[Serializable]
	public class Reboot : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of Reboot class</summary>
		public Reboot()
		{
			_dataClassTypeGuid = new Guid("c14991ec-505e-4266-9662-751b8381aa88");
		}

		public Reboot(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("c14991ec-505e-4266-9662-751b8381aa88");
		}
		#endregion

		#region Columns
		
		/// <summary>
		/// C# forbids a member named like its enclosing type, so the property for the "Reboot"
		/// column needs a different name. Lookups go by the literal, not by the property name.
		/// </summary>
		public string MyReboot
		{
			get { return (String)(GetValue("string", "Reboot")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region PPCSerialNumber
	/// <summary>
	/// Wraps one row with model text, a serial number and a UUID, all read as strings.
	/// </summary>
	[Serializable]
	public class PPCSerialNumber : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of PPCSerialNumber class</summary>
		public PPCSerialNumber()
		{
			_dataClassTypeGuid = new Guid("eaa0803c-4bce-43e7-f60b-c85ad3e22101");
		}

		public PPCSerialNumber(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("eaa0803c-4bce-43e7-f60b-c85ad3e22101");
		}
		#endregion

		#region Columns
		
		public string ModelInfo
		{
			get { return (String)(GetValue("string", "Model Info")); }
			set { }
		}

		public string SerialNumber
		{
			get { return (String)(GetValue("string", "Serial Number")); }
			set { }
		}

		public string UUID
		{
			// UUID is read as text under the "string" tag, not unboxed to System.Guid as the
			// Guid-typed columns in this file are. No parsing or format check happens here.
			get { return (String)(GetValue("string", "UUID")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region D_Subnet
	/// <summary>
	/// One of the three writable wrappers: both properties forward assignments to SetValue.
	/// </summary>
	[Serializable]
	public class D_Subnet : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of D_Subnet class</summary>
		public D_Subnet()
		{
			_dataClassTypeGuid = new Guid("3622ff1d-9684-4883-909c-d7d4cdb85100");
		}

		public D_Subnet(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("3622ff1d-9684-4883-909c-d7d4cdb85100");
		}
		#endregion

		#region Columns
		
		/// <summary>
		/// The property name differs from the column "Subnet"; GetValue and SetValue see only the
		/// literal.
		/// </summary>
		public string MySubnet
		{
			get { return (String)(GetValue("string", "Subnet")); }
			// The getter and setter must use the same tag and literal. If one changed alone, a
			// value written would go to a different column from the one read back.
			set { SetValue("string", "Subnet", value);}
		}

		public string SubnetMask
		{
			get { return (String)(GetValue("string", "Subnet Mask")); }
			set { SetValue("string", "Subnet Mask", value);}
		}
		
		#endregion
	}
	#endregion

	#region SWAuditResults
	/// <summary>
	/// Wraps one row with an agent version, a scan time, a product type and three counters; it is
	/// read-only.
	/// </summary>
	[Serializable]
	public class SWAuditResults : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of SWAuditResults class</summary>
		public SWAuditResults()
		{
			_dataClassTypeGuid = new Guid("451d0c0f-b28c-e568-8f68-25349569bf63");
		}

		public SWAuditResults(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("451d0c0f-b28c-e568-8f68-25349569bf63");
		}
		#endregion

		#region Columns
		
		public string AgentVersion
		{
			get { return (String)(GetValue("string", "Agent Version")); }
			set { }
		}

		public global::System.DateTime ScanTime
		{
			get { return (DateTime)(GetValue("DateTime", "Scan Time")); }
			set { }
		}

		public string ProductType
		{
			get { return (String)(GetValue("string", "Product Type")); }
			set { }
		}

		/// <summary>
		/// The three int columns here unbox directly, so each needs a non-null Int32 in the row or
		/// the read throws.
		/// </summary>
		public int TotalProductsReported
		{
			get { return (int)(GetValue("int", "Total Products Reported")); }
			set { }
		}

		public int ScanDuration
		{
			get { return (int)(GetValue("int", "Scan Duration")); }
			set { }
		}

		public int FilesExamined
		{
			get { return (int)(GetValue("int", "Files Examined")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region AeXDBMDAC
	/// <summary>
	/// Wraps one row holding three version strings.
	/// </summary>
	[Serializable]
	public class AeXDBMDAC : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of AeXDBMDAC class</summary>
		public AeXDBMDAC()
		{
			_dataClassTypeGuid = new Guid("09d82339-a8ed-497f-a252-82aad71a53c8");
		}

		public AeXDBMDAC(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("09d82339-a8ed-497f-a252-82aad71a53c8");
		}
		#endregion

		#region Columns
		
		public string FullInstallVer
		{
			// These keys carry no spaces ("FullInstallVer", "IE5_Version"), unlike most in the
			// file. Each literal must match the column name exactly as written.
			get { return (String)(GetValue("string", "FullInstallVer")); }
			set { }
		}

		public string IE5_Version
		{
			get { return (String)(GetValue("string", "IE5_Version")); }
			set { }
		}

		public string Version
		{
			get { return (String)(GetValue("string", "Version")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region PkgInfo
	/// <summary>
	/// The largest read-only wrapper, with twenty columns: thirteen strings, one DateTime and six
	/// ints. The cast rules above apply to each by type.
	/// </summary>
	[Serializable]
	public class PkgInfo : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of PkgInfo class</summary>
		public PkgInfo()
		{
			_dataClassTypeGuid = new Guid("e0f7b4ea-2349-4f69-91ac-978a9163d07d");
		}

		public PkgInfo(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("e0f7b4ea-2349-4f69-91ac-978a9163d07d");
		}
		#endregion

		#region Columns
		
		public string PkgInst
		{
			get { return (String)(GetValue("string", "PkgInst")); }
			set { }
		}

		public string Name
		{
			get { return (String)(GetValue("string", "Name")); }
			set { }
		}

		public string Category
		{
			get { return (String)(GetValue("string", "Category")); }
			set { }
		}

		public string Architecture
		{
			get { return (String)(GetValue("string", "Architecture")); }
			set { }
		}

		public string Version
		{
			get { return (String)(GetValue("string", "Version")); }
			set { }
		}

		public string BaseDir
		{
			get { return (String)(GetValue("string", "BaseDir")); }
			set { }
		}

		public string Vendor
		{
			get { return (String)(GetValue("string", "Vendor")); }
			set { }
		}

		public string Description
		{
			get { return (String)(GetValue("string", "Description")); }
			set { }
		}

		public string PStamp
		{
			get { return (String)(GetValue("string", "PStamp")); }
			set { }
		}

		public global::System.DateTime InstallDate
		{
			// "Install Date" keeps a space while most neighbouring keys have none. The value
			// unboxes to DateTime, so a null result throws.
			get { return (DateTime)(GetValue("DateTime", "Install Date")); }
			set { }
		}

		public string VStock
		{
			get { return (String)(GetValue("string", "VStock")); }
			set { }
		}

		public string Hotline
		{
			get { return (String)(GetValue("string", "Hotline")); }
			set { }
		}

		public string Email
		{
			get { return (String)(GetValue("string", "Email")); }
			set { }
		}

		public string Status
		{
			get { return (String)(GetValue("string", "Status")); }
			set { }
		}

		/// <summary>
		/// The six counts from here down all unbox to int, so a single empty count cell makes its
		/// property throw on read.
		/// </summary>
		public int Files
		{
			get { return (int)(GetValue("int", "Files")); }
			set { }
		}

		public int SharedPaths
		{
			get { return (int)(GetValue("int", "Shared Paths")); }
			set { }
		}

		public int LinkedPaths
		{
			get { return (int)(GetValue("int", "Linked Paths")); }
			set { }
		}

		public int Directories
		{
			get { return (int)(GetValue("int", "Directories")); }
			set { }
		}

		public int Executables
		{
			get { return (int)(GetValue("int", "Executables")); }
			set { }
		}

		public int Blocks
		{
			get { return (int)(GetValue("int", "Blocks")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region SoftwareLicenseSharing
	/// <summary>
	/// A writable wrapper pairing a Guid column with an int column; both setters forward to
	/// SetValue.
	/// </summary>
	[Serializable]
	public class SoftwareLicenseSharing : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of SoftwareLicenseSharing class</summary>
		public SoftwareLicenseSharing()
		{
			_dataClassTypeGuid = new Guid("7d5da122-4b67-458d-a08d-7d54182444ca");
		}

		public SoftwareLicenseSharing(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("7d5da122-4b67-458d-a08d-7d54182444ca");
		}
		#endregion

		#region Columns
		
		public Guid LicenseDonator
		{
			// Unboxing to Guid means a null from GetValue throws, so an unset donator cannot be
			// read as Guid.Empty here. The setter stores the assigned Guid under the same tag and
			// key.
			get { return (Guid)(GetValue("Guid", "License Donator")); }
            set { SetValue("Guid", "License Donator", value); }
		}

		public int Number
		{
			get { return (int)(GetValue("int", "Number")); }
			// This writes through SetValue with the tag "int" and the key "Number", matching the
			// getter exactly.
			set { SetValue("int", "Number", value); }
		}
		
		#endregion
	}
	#endregion

	#region LicenseSoftwareProductsInstallationInfo
	/// <summary>
	/// Wraps one row linking a computer resource Guid to a product rule, product details, a file
	/// name, two usage counts and an evaluation date. It is read-only.
	/// </summary>
	[Serializable]
	public class LicenseSoftwareProductsInstallationInfo : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of LicenseSoftwareProductsInstallationInfo class</summary>
		public LicenseSoftwareProductsInstallationInfo()
		{
			_dataClassTypeGuid = new Guid("6a26d3cc-66fb-4216-a67a-dfd4b22ca318");
		}

		public LicenseSoftwareProductsInstallationInfo(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("6a26d3cc-66fb-4216-a67a-dfd4b22ca318");
		}
		#endregion

		#region Columns
		
		/// <summary>
		/// The leading underscore is part of both the property name and the column key. The "Guid"
		/// tag means the value unboxes to System.Guid and throws on null.
		/// </summary>
		public Guid _ComputerResourceGuid
		{
			get { return (Guid)(GetValue("Guid", "_ComputerResourceGuid")); }
			set { }
		}

		public int ProductRuleId
		{
			get { return (int)(GetValue("int", "ProductRuleId")); }
			set { }
		}

		public string ProductName
		{
			get { return (String)(GetValue("string", "Product Name")); }
			set { }
		}

		public string ProductVersion
		{
			get { return (String)(GetValue("string", "Product Version")); }
			set { }
		}

		public string ProductID
		{
			get { return (String)(GetValue("string", "Product ID")); }
			set { }
		}

		public string FileName
		{
			get { return (String)(GetValue("string", "File Name")); }
			set { }
		}

		/// <summary>
		/// Usage and UsagePreviousMonth are separate int columns; nothing here derives one from the
		/// other.
		/// </summary>
		public int Usage
		{
			get { return (int)(GetValue("int", "Usage")); }
			set { }
		}

		public int UsagePreviousMonth
		{
			get { return (int)(GetValue("int", "Usage Previous Month")); }
			set { }
		}

		public global::System.DateTime LastEvaluationDate
		{
			// This key has no spaces, unlike "Product Name" above, so each key has to be copied as
			// written.
			get { return (DateTime)(GetValue("DateTime", "LastEvaluationDate")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region AeXSWUnauthorized
	/// <summary>
	/// Wraps one row of fourteen file and product attributes: eleven strings, one int and two
	/// DateTimes. It is read-only.
	/// </summary>
	[Serializable]
	public class AeXSWUnauthorized : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of AeXSWUnauthorized class</summary>
		public AeXSWUnauthorized()
		{
			_dataClassTypeGuid = new Guid("0533516e-73d6-4088-a42c-3c3e5090986e");
		}

		public AeXSWUnauthorized(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("0533516e-73d6-4088-a42c-3c3e5090986e");
		}
		#endregion

		#region Columns
		
		public string Manufacturer
		{
			get { return (String)(GetValue("string", "Manufacturer")); }
			set { }
		}

		public string ProductName
		{
			// The keys here are "ProductName" and "ProductVersion" without spaces, while
			// LicenseSoftwareProductsInstallationInfo reads "Product Name" and "Product Version".
			// The columns are named separately per class, so a literal cannot be copied from one
			// class to the other.
			get { return (String)(GetValue("string", "ProductName")); }
			set { }
		}

		public string ProductVersion
		{
			get { return (String)(GetValue("string", "ProductVersion")); }
			set { }
		}

		public string Language
		{
			get { return (String)(GetValue("string", "Language")); }
			set { }
		}

		public string FileName
		{
			get { return (String)(GetValue("string", "File Name")); }
			set { }
		}

		public int FileSize
		{
			// File Size unboxes to int, so a value stored as a boxed Int64 fails with
			// InvalidCastException rather than being narrowed.
			get { return (int)(GetValue("int", "File Size")); }
			set { }
		}

		public global::System.DateTime DirectoryFileTime
		{
			// Both DateTime columns in this class unbox, so a null from GetValue throws.
			get { return (DateTime)(GetValue("DateTime", "Directory File Time")); }
			set { }
		}

		public string ExecutableType
		{
			get { return (String)(GetValue("string", "Executable Type")); }
			set { }
		}

		public string InternalName
		{
			get { return (String)(GetValue("string", "InternalName")); }
			set { }
		}

		public string KnownAs
		{
			get { return (String)(GetValue("string", "KnownAs")); }
			set { }
		}

		public string FileDescription
		{
			get { return (String)(GetValue("string", "File Description")); }
			set { }
		}

		public string FilePath
		{
			get { return (String)(GetValue("string", "File Path")); }
			set { }
		}

		public string FileExtension
		{
			get { return (String)(GetValue("string", "File Extension")); }
			set { }
		}

		public global::System.DateTime FileModificationTime
		{
			get { return (DateTime)(GetValue("DateTime", "File Modification Time")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region AeXSrvDNSZone
	/// <summary>
	/// Wraps one row describing a zone with its name, type, reverse marker and
	/// directory-integration marker, all as strings.
	/// </summary>
	[Serializable]
	public class AeXSrvDNSZone : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of AeXSrvDNSZone class</summary>
		public AeXSrvDNSZone()
		{
			_dataClassTypeGuid = new Guid("76eb6568-34df-4154-bd38-1d094c683a70");
		}

		public AeXSrvDNSZone(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("76eb6568-34df-4154-bd38-1d094c683a70");
		}
		#endregion

		#region Columns
		
		public string Name
		{
			get { return (String)(GetValue("string", "Name")); }
			set { }
		}

		public string ZoneType
		{
			get { return (String)(GetValue("string", "Zone Type")); }
			set { }
		}

		/// <summary>
		/// Reverse comes back as text, not a bool; the code gives particular values no meaning.
		/// </summary>
		public string Reverse
		{
			get { return (String)(GetValue("string", "Reverse")); }
			set { }
		}

		public string ActiveDirectoryIntegrated
		{
			get { return (String)(GetValue("string", "Active Directory Integrated")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region AeXHWActiveTcpUdpPorts
	/// <summary>
	/// Wraps one row for an open connection or listener: protocol, local and remote endpoints,
	/// state and process name, all strings.
	/// </summary>
	[Serializable]
	public class AeXHWActiveTcpUdpPorts : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of AeXHWActiveTcpUdpPorts class</summary>
		public AeXHWActiveTcpUdpPorts()
		{
			_dataClassTypeGuid = new Guid("b50e2401-5865-43ed-95e7-75f06b77d7ce");
		}

		public AeXHWActiveTcpUdpPorts(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("b50e2401-5865-43ed-95e7-75f06b77d7ce");
		}
		#endregion

		#region Columns
		
		public string Protocol
		{
			get { return (String)(GetValue("string", "Protocol")); }
			set { }
		}

		public string LocalAddress
		{
			get { return (String)(GetValue("string", "Local Address")); }
			set { }
		}

		public string LocalPort
		{
			// Ports are read as text, so they sort and compare as strings. For example, "443"
			// sorts before "80" even though 443 is larger, and callers must parse ports before
			// comparing them as numbers.
			get { return (String)(GetValue("string", "Local Port")); }
			set { }
		}

		public string RemoteAddress
		{
			get { return (String)(GetValue("string", "Remote Address")); }
			set { }
		}

		public string RemotePort
		{
			get { return (String)(GetValue("string", "Remote Port")); }
			set { }
		}

		public string State
		{
			get { return (String)(GetValue("string", "State")); }
			set { }
		}

		public string ProcessName
		{
			// "ProcessName" has no space while "Local Port" and "Remote Port" do; each key is
			// copied exactly.
			get { return (String)(GetValue("string", "ProcessName")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region TcpIp
	/// <summary>
	/// Wraps one row of six adapter settings, all read as strings.
	/// </summary>
	[Serializable]
	public class TcpIp : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of TcpIp class</summary>
		public TcpIp()
		{
			_dataClassTypeGuid = new Guid("14cb61a4-96e1-4a8a-9692-dab5a0a3e23d");
		}

		public TcpIp(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("14cb61a4-96e1-4a8a-9692-dab5a0a3e23d");
		}
		#endregion

		#region Columns
		
		public string AdapterName
		{
			get { return (String)(GetValue("string", "Adapter Name")); }
			set { }
		}

		public string IPAddress
		{
			get { return (String)(GetValue("string", "IP Address")); }
			set { }
		}

		public string Flags
		{
			// Flags is kept as one string; the code does not split or interpret it.
			get { return (String)(GetValue("string", "Flags")); }
			set { }
		}

		public string NetworkMask
		{
			get { return (String)(GetValue("string", "Network Mask")); }
			set { }
		}

		public string BroadcastAddress
		{
			get { return (String)(GetValue("string", "Broadcast Address")); }
			set { }
		}

		public string DomainName
		{
			get { return (String)(GetValue("string", "Domain Name")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region D_SoftwareComponent
	/// <summary>
	/// Wraps one row with a version string, five int columns and one string comparison column; it
	/// is read-only.
	/// </summary>
	[Serializable]
	public class D_SoftwareComponent : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of D_SoftwareComponent class</summary>
		public D_SoftwareComponent()
		{
			_dataClassTypeGuid = new Guid("61219b84-11d7-4002-8bc0-cd2e0202eb55");
		}

		public D_SoftwareComponent(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("61219b84-11d7-4002-8bc0-cd2e0202eb55");
		}
		#endregion

		#region Columns
		
		/// <summary>
		/// Version is held as a string alongside the separate int columns MajorVersion and
		/// MinorVersion. Nothing here derives one from the others, so they agree only if the row
		/// does.
		/// </summary>
		public string Version
		{
			get { return (String)(GetValue("string", "Version")); }
			set { }
		}

		public int MajorVersion
		{
			get { return (int)(GetValue("int", "MajorVersion")); }
			set { }
		}

		public int MinorVersion
		{
			get { return (int)(GetValue("int", "MinorVersion")); }
			set { }
		}

		/// <summary>
		/// MiscMask, MiscMaskValue and MiscMaskComparision are read independently; the code does
		/// not combine them.
		/// </summary>
		public int MiscMask
		{
			get { return (int)(GetValue("int", "MiscMask")); }
			set { }
		}

		public int MiscMaskValue
		{
			get { return (int)(GetValue("int", "MiscMaskValue")); }
			set { }
		}

		public string MiscMaskComparision
		{
			get { return (String)(GetValue("string", "MiscMaskComparision")); }
			set { }
		}

		public int ProductType
		{
			get { return (int)(GetValue("int", "ProductType")); }
			set { }
		}

		public int PlatformId
		{
			get { return (int)(GetValue("int", "PlatformId")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region AeXEUMailProfiles
	/// <summary>
	/// Wraps one row naming a mail profile, its provider and a default-profile marker, all strings.
	/// </summary>
	[Serializable]
	public class AeXEUMailProfiles : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of AeXEUMailProfiles class</summary>
		public AeXEUMailProfiles()
		{
			_dataClassTypeGuid = new Guid("baed3836-c534-41b4-a489-bdbce7b6ffb6");
		}

		public AeXEUMailProfiles(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("baed3836-c534-41b4-a489-bdbce7b6ffb6");
		}
		#endregion

		#region Columns
		
		public string ProfileName
		{
			get { return (String)(GetValue("string", "Profile Name")); }
			set { }
		}

		public string ProviderName
		{
			get { return (String)(GetValue("string", "Provider Name")); }
			set { }
		}

		public string DefaultProfile
		{
			get { return (String)(GetValue("string", "Default Profile")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region CostStructureValues
	/// <summary>
	/// A writable wrapper of seventeen string columns for costs and durations. No number format or
	/// unit is enforced, and SetValue receives whatever text is assigned, so callers doing
	/// arithmetic must parse each value themselves.
	/// </summary>
	[Serializable]
	public class CostStructureValues : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of CostStructureValues class</summary>
		public CostStructureValues()
		{
			_dataClassTypeGuid = new Guid("1628d466-9a01-4bb3-aef2-d97514e0476a");
		}

		public CostStructureValues(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("1628d466-9a01-4bb3-aef2-d97514e0476a");
		}
		#endregion

		#region Columns
		
		public string Level1HelpdeskCost
		{
			// Keys mix letter case, for example "Level 1 helpdesk cost" against "Time for PCT
			// Migration". Each literal is passed unchanged to both GetValue and SetValue, so copy
			// it exactly.
			get { return (String)(GetValue("string", "Level 1 helpdesk cost")); }
			set { SetValue("string", "Level 1 helpdesk cost", value);}
		}

		public string Level2HelpdeskCost
		{
			get { return (String)(GetValue("string", "Level 2 helpdesk cost")); }
			set { SetValue("string", "Level 2 helpdesk cost", value);}
		}

		public string TimeForPCTMigration
		{
			get { return (String)(GetValue("string", "Time for PCT Migration")); }
			set { SetValue("string", "Time for PCT Migration", value);}
		}

		public string PCTTechCostPerHour
		{
			get { return (String)(GetValue("string", "PCT Tech Cost per hour")); }
			set { SetValue("string", "PCT Tech Cost per hour", value);}
		}

		public string TimeForReimage
		{
			get { return (String)(GetValue("string", "Time for Reimage")); }
			set { SetValue("string", "Time for Reimage", value);}
		}

		public string TimeForSoftwareDistribution
		{
			get { return (String)(GetValue("string", "Time for Software Distribution")); }
			set { SetValue("string", "Time for Software Distribution", value);}
		}

		public string DeploymentTechCostPerHour
		{
			get { return (String)(GetValue("string", "Deployment Tech Cost per hour")); }
			set { SetValue("string", "Deployment Tech Cost per hour", value);}
		}

		public string TimeToBackup
		{
			get { return (String)(GetValue("string", "Time to Backup")); }
			set { SetValue("string", "Time to Backup", value);}
		}

		public string BackupTechCostPerHour
		{
			get { return (String)(GetValue("string", "Backup Tech Cost per hour")); }
			set { SetValue("string", "Backup Tech Cost per hour", value);}
		}

		public string ServiceCostPerHour
		{
			get { return (String)(GetValue("string", "Service Cost per hour")); }
			set { SetValue("string", "Service Cost per hour", value);}
		}

		public string InventoryLaborCostPerHour
		{
			get { return (String)(GetValue("string", "Inventory Labor Cost per hour")); }
			set { SetValue("string", "Inventory Labor Cost per hour", value);}
		}

		public string InventoryAuditTimeInHours
		{
			get { return (String)(GetValue("string", "Inventory Audit Time in hours")); }
			set { SetValue("string", "Inventory Audit Time in hours", value);}
		}

		public string InventorySoftwareCostPerNode
		{
			get { return (String)(GetValue("string", "Inventory Software Cost per node")); }
			set { SetValue("string", "Inventory Software Cost per node", value);}
		}

		public string PCTSoftwareCostPerNode
		{
			get { return (String)(GetValue("string", "PCT Software Cost per node")); }
			set { SetValue("string", "PCT Software Cost per node", value);}
		}

		public string SoftwareDeliveryLaborCostPerHour
		{
			get { return (String)(GetValue("string", "Software Delivery Labor Cost per hour")); }
			set { SetValue("string", "Software Delivery Labor Cost per hour", value);}
		}

		/// <summary>
		/// The getter and setter repeat this long key separately; both copies must stay identical
		/// or reads and writes would target different columns.
		/// </summary>
		public string TimeToCreateAndTestSoftwareDeliveryPackage
		{
			get { return (String)(GetValue("string", "Time to Create and Test Software Delivery Package")); }
			set { SetValue("string", "Time to Create and Test Software Delivery Package", value);}
		}

		public string SoftwareDeliverySolutionCostPerNode
		{
			get { return (String)(GetValue("string", "Software Delivery Solution Cost per node")); }
			set { SetValue("string", "Software Delivery Solution Cost per node", value);}
		}
		
		#endregion
	}
	#endregion

	#region AeXACIdentification
	/// <summary>
	/// Wraps one row of twenty identification columns: ten strings, one DateTime and nine ints. It
	/// is read-only.
	/// </summary>
	[Serializable]
	public class AeXACIdentification : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of AeXACIdentification class</summary>
		public AeXACIdentification()
		{
			_dataClassTypeGuid = new Guid("c74002b6-c7b9-47bb-a5d6-3031af73bb8d");
		}

		public AeXACIdentification(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("c74002b6-c7b9-47bb-a5d6-3031af73bb8d");
		}
		#endregion

		#region Columns
		
		/// <summary>
		/// The "GUID" column uses the "string" tag, unlike the Guid-typed columns elsewhere in this
		/// file, so it comes back as unparsed text.
		/// </summary>
		public string GUID
		{
			get { return (String)(GetValue("string", "GUID")); }
			set { }
		}

		public string Name
		{
			get { return (String)(GetValue("string", "Name")); }
			set { }
		}

		public string Domain
		{
			get { return (String)(GetValue("string", "Domain")); }
			set { }
		}

		public string SystemType
		{
			get { return (String)(GetValue("string", "System Type")); }
			set { }
		}

		public string OSName
		{
			get { return (String)(GetValue("string", "OS Name")); }
			set { }
		}

		public string OSType
		{
			get { return (String)(GetValue("string", "OS Type")); }
			set { }
		}

		public string OSVersion
		{
			get { return (String)(GetValue("string", "OS Version")); }
			set { }
		}

		public string OSRevision
		{
			get { return (String)(GetValue("string", "OS Revision")); }
			set { }
		}

		public string LastLogonUser
		{
			get { return (String)(GetValue("string", "Last Logon User")); }
			set { }
		}

		public string LastLogonDomain
		{
			get { return (String)(GetValue("string", "Last Logon Domain")); }
			set { }
		}

		/// <summary>
		/// ClientDate unboxes to DateTime and throws if GetValue returns null.
		/// </summary>
		public global::System.DateTime ClientDate
		{
			get { return (DateTime)(GetValue("DateTime", "Client Date")); }
			set { }
		}

		/// <summary>
		/// The OS version numbers and the six language columns below are all ints. A null in any
		/// one of them makes that property throw on read.
		/// </summary>
		public int OSMajorVersion
		{
			get { return (int)(GetValue("int", "OS Major Version")); }
			set { }
		}

		public int OSMinorVersion
		{
			get { return (int)(GetValue("int", "OS Minor Version")); }
			set { }
		}

		public int OSBuildNumber
		{
			get { return (int)(GetValue("int", "OS Build Number")); }
			set { }
		}

		public int OSPrimaryLanguage
		{
			get { return (int)(GetValue("int", "OS Primary Language")); }
			set { }
		}

		public int OSSubLanguage
		{
			get { return (int)(GetValue("int", "OS Sub Language")); }
			set { }
		}

		public int UserPrimaryLanguage
		{
			get { return (int)(GetValue("int", "User Primary Language")); }
			set { }
		}

		public int UserSubLanguage
		{
			get { return (int)(GetValue("int", "User Sub Language")); }
			set { }
		}

		public int InstallPrimaryLanguage
		{
			get { return (int)(GetValue("int", "Install Primary Language")); }
			set { }
		}

		public int InstallSubLanguage
		{
			get { return (int)(GetValue("int", "Install Sub Language")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region AeXACTCPIP
	/// <summary>
	/// Wraps one row of eighteen network settings: fifteen strings and three ints. It is read-only.
	/// </summary>
	[Serializable]
	public class AeXACTCPIP : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of AeXACTCPIP class</summary>
		public AeXACTCPIP()
		{
			_dataClassTypeGuid = new Guid("37974fb9-e60e-4027-b72d-19e3f088a6a5");
		}

		public AeXACTCPIP(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("37974fb9-e60e-4027-b72d-19e3f088a6a5");
		}
		#endregion

		#region Columns
		
		public string MACAddress
		{
			get { return (String)(GetValue("string", "MAC Address")); }
			set { }
		}

		public string IPAddress
		{
			get { return (String)(GetValue("string", "IP Address")); }
			set { }
		}

		public string SubnetMask
		{
			get { return (String)(GetValue("string", "Subnet Mask")); }
			set { }
		}

		public string Subnet
		{
			get { return (String)(GetValue("string", "Subnet")); }
			set { }
		}

		public string DefaultGateway
		{
			get { return (String)(GetValue("string", "Default Gateway")); }
			set { }
		}

		/// <summary>
		/// DHCPEnabled, IP Routing Enabled and WINS Proxy Enabled are read as ints, not bools, and
		/// the code gives no meaning to particular values.
		/// </summary>
		public int DHCPEnabled
		{
			get { return (int)(GetValue("int", "DHCPEnabled")); }
			set { }
		}

		public string Device
		{
			get { return (String)(GetValue("string", "Device")); }
			set { }
		}

		public string HostName
		{
			get { return (String)(GetValue("string", "Host Name")); }
			set { }
		}

		public string PrimaryDNSSuffix
		{
			get { return (String)(GetValue("string", "Primary DNS Suffix")); }
			set { }
		}

		public string NodeType
		{
			get { return (String)(GetValue("string", "Node Type")); }
			set { }
		}

		public int IPRoutingEnabled
		{
			get { return (int)(GetValue("int", "IP Routing Enabled")); }
			set { }
		}

		public int WINSProxyEnabled
		{
			get { return (int)(GetValue("int", "WINS Proxy Enabled")); }
			set { }
		}

		public string DHCPServer
		{
			get { return (String)(GetValue("string", "DHCP Server")); }
			set { }
		}

		/// <summary>
		/// The three DNS servers are separate columns, so an unused slot reads as whatever GetValue
		/// returns for it, null included.
		/// </summary>
		public string DNSServer1
		{
			get { return (String)(GetValue("string", "DNS Server 1")); }
			set { }
		}

		public string DNSServer2
		{
			get { return (String)(GetValue("string", "DNS Server 2")); }
			set { }
		}

		public string DNSServer3
		{
			get { return (String)(GetValue("string", "DNS Server 3")); }
			set { }
		}

		public string PrimaryWINSServer
		{
			get { return (String)(GetValue("string", "Primary WINS Server")); }
			set { }
		}

		public string SecondaryWINSServer
		{
			get { return (String)(GetValue("string", "Secondary WINS Server")); }
			set { }
		}
		
		#endregion
	}
	#endregion

	#region AeXOSNetworkProvider
	/// <summary>
	/// Wraps one row with a single string column, Name.
	/// </summary>
	[Serializable]
	public class AeXOSNetworkProvider : BaseDataClass
	{
		#region Basic class framkework

		/// <summary>Creates a new instance of AeXOSNetworkProvider class</summary>
		public AeXOSNetworkProvider()
		{
			_dataClassTypeGuid = new Guid("22db1996-a966-4268-adb3-4f92a6d3aa93");
		}

		public AeXOSNetworkProvider(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("22db1996-a966-4268-adb3-4f92a6d3aa93");
		}
		#endregion

		#region Columns
		
		public string Name
		{
			get { return (String)(GetValue("string", "Name")); }
			set { }
		}
		
		#endregion
	}
	#endregion
}
