/*
 * Presents one file-inventory row for this data class as typed properties. Both constructors set
 * the same type GUID in the inherited _dataClassTypeGuid, and each getter reads a column through
 * GetValue by type name and label, then casts the result. Every setter accepts a value and
 * discards it.
 */
using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for Lotus Notes Suite
	/// </summary>
	[Serializable]
	public class AeXSWLotusSuite : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public AeXSWLotusSuite() {
			_dataClassTypeGuid = new Guid("fea3f6c9-c8c3-4178-bb4c-651ea5673d16");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public AeXSWLotusSuite(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			// This is set after base(data) returns, so the GUID matches the default constructor's
			// whichever path built the object.
			_dataClassTypeGuid = new Guid("fea3f6c9-c8c3-4178-bb4c-651ea5673d16");

		}

        public string Manufacturer { get { return (string)GetValue("string", "Manufacturer"); } set { } }

        public string ProductName { get { return (string)GetValue("string", "ProductName"); } set { } }

        public string ProductVersion { get { return (string)GetValue("string", "ProductVersion"); } set { } }

        public string Language { get { return (string)GetValue("string", "Language"); } set { } }

        public string FileName { get { return (string)GetValue("string", "File Name"); } set { } }

        public int FileSize { get { return (int)GetValue("int", "File Size"); } set { } }

        /// <summary>
        /// Unboxing to DateTime throws NullReferenceException if GetValue returns null for this
        /// label.
        /// </summary>
        public DateTime DirectoryFileTime { get { return (DateTime)GetValue("DateTime", "Directory File Time"); } set { } }

        public string ExecutableType { get { return (string)GetValue("string", "Executable Type"); } set { } }

        /// <summary>
        /// Labels mix spaced and unspaced forms, such as "InternalName" here but "File Name" above.
        /// Each string is passed to GetValue exactly as written, so the two forms are not
        /// interchangeable.
        /// </summary>
        public string InternalName { get { return (string)GetValue("string", "InternalName"); } set { } }

        public string KnownAs { get { return (string)GetValue("string", "KnownAs"); } set { } }

        public string FileDescription { get { return (string)GetValue("string", "File Description"); } set { } }

        public string FilePath { get { return (string)GetValue("string", "File Path"); } set { } }

        public string FileExtension { get { return (string)GetValue("string", "File Extension"); } set { } }

        public DateTime FileModificationTime { get { return (DateTime)GetValue("DateTime", "File Modification Time"); } set { } }

	}
}
