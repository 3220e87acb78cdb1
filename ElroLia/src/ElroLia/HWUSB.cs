using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for USB Controllers
	/// </summary>
	[Serializable]
	public class HWUSB : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public HWUSB() {
			// Both constructors set the same type GUID; it ties this record to one data class, so
			// a change must be made in both places or rows built each way will disagree.
			_dataClassTypeGuid = new Guid("b803ad6f-4007-fc00-8e54-0dda7b7b7c9a");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public HWUSB(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("b803ad6f-4007-fc00-8e54-0dda7b7b7c9a");

		}

        /// <summary>
        /// Getters cast the stored value to string; the setters are empty, so assigning any
        /// property here is silently dropped.
        /// </summary>
        public string VendorName { get { return (string)GetValue("string", "Vendor Name"); } set { } }

        public string VendorID { get { return (string)GetValue("string", "Vendor ID"); } set { } }

        public string ProductName { get { return (string)GetValue("string", "Product Name"); } set { } }

        public string ProductID { get { return (string)GetValue("string", "Product ID"); } set { } }

        public string SerialNumber { get { return (string)GetValue("string", "Serial Number"); } set { } }

        public string DeviceSpeed { get { return (string)GetValue("string", "Device Speed"); } set { } }

        public string VersionCompliance { get { return (string)GetValue("string", "Version Compliance"); } set { } }

        /// <summary>
        /// Kept as a string, not a number or flag, so callers must parse it themselves.
        /// </summary>
        public string BusPowerAvailable { get { return (string)GetValue("string", "Bus Power Available"); } set { } }

	}
}
