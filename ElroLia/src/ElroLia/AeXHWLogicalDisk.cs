/*
 * Exposes one row of this data class as typed properties. Both constructors write the same type
 * GUID into the inherited _dataClassTypeGuid. Each getter passes a type name and a column label to
 * GetValue and casts the object it returns.
 */
using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for Logical Disk
	/// </summary>
	[Serializable]
	public class AeXHWLogicalDisk : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public AeXHWLogicalDisk() {
			_dataClassTypeGuid = new Guid("0753ccd8-22a3-4443-9bac-21e9a6591e30");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public AeXHWLogicalDisk(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			// This assignment runs after base(data) has finished with the row, so this GUID is
			// what the instance holds from then on.
			_dataClassTypeGuid = new Guid("0753ccd8-22a3-4443-9bac-21e9a6591e30");

		}

        public string DeviceID { get { return (string)GetValue("string", "Device ID"); } set { } }

        public string Name { get { return (string)GetValue("string", "Name"); } set { } }

        public string VolumeName { get { return (string)GetValue("string", "Volume Name"); } set { } }

        /// <summary>
        /// The int cast unboxes the object. If GetValue returns null, it throws
        /// NullReferenceException, and a boxed value of another numeric type throws
        /// InvalidCastException.
        /// </summary>
        public int Availability { get { return (int)GetValue("int", "Availability"); } set { } }

        public string Description { get { return (string)GetValue("string", "Description"); } set { } }

        public string FileSystem { get { return (string)GetValue("string", "File System"); } set { } }

        public int FreeSpaceInMBytes { get { return (int)GetValue("int", "Free Space in MBytes"); } set { } }

        public int SizeInMBytes { get { return (int)GetValue("int", "Size in MBytes"); } set { } }

        public string SystemName { get { return (string)GetValue("string", "System Name"); } set { } }

        /// <summary>
        /// The lookup key is the literal "Volume SerialNumber", not the property name, so renaming
        /// the column means editing this string.
        /// </summary>
        public string VolumeSerialNumber { get { return (string)GetValue("string", "Volume SerialNumber"); } set { } }

	}
}
