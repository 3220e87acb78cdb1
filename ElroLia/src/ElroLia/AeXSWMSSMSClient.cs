/*
 * Reads the same column labels as the Lotus suite wrapper, but under its own type GUID, which both
 * constructors write into _dataClassTypeGuid. Each getter passes a type name and label to GetValue
 * and casts what comes back, so the two classes differ only in which data class they are tied to.
 */
using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for SMS Client
	/// </summary>
	[Serializable]
	public class AeXSWMSSMSClient : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public AeXSWMSSMSClient() {
			_dataClassTypeGuid = new Guid("e1c760cb-ce4a-41e0-8b37-364d1a68dd08");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public AeXSWMSSMSClient(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			// This is assigned after the base constructor has used data, so any GUID set there is
			// overwritten by this one.
			_dataClassTypeGuid = new Guid("e1c760cb-ce4a-41e0-8b37-364d1a68dd08");

		}

        public string Manufacturer { get { return (string)GetValue("string", "Manufacturer"); } set { } }

        public string ProductName { get { return (string)GetValue("string", "ProductName"); } set { } }

        public string ProductVersion { get { return (string)GetValue("string", "ProductVersion"); } set { } }

        public string Language { get { return (string)GetValue("string", "Language"); } set { } }

        public string FileName { get { return (string)GetValue("string", "File Name"); } set { } }

        /// <summary>
        /// File Size is read as int, so a null or a value boxed as long makes the cast throw rather
        /// than convert.
        /// </summary>
        public int FileSize { get { return (int)GetValue("int", "File Size"); } set { } }

        public DateTime DirectoryFileTime { get { return (DateTime)GetValue("DateTime", "Directory File Time"); } set { } }

        public string ExecutableType { get { return (string)GetValue("string", "Executable Type"); } set { } }

        public string InternalName { get { return (string)GetValue("string", "InternalName"); } set { } }

        public string KnownAs { get { return (string)GetValue("string", "KnownAs"); } set { } }

        public string FileDescription { get { return (string)GetValue("string", "File Description"); } set { } }

        public string FilePath { get { return (string)GetValue("string", "File Path"); } set { } }

        public string FileExtension { get { return (string)GetValue("string", "File Extension"); } set { } }

        /// <summary>
        /// Assigning to this or any other property here leaves the row unchanged, because every
        /// setter body is empty.
        /// </summary>
        public DateTime FileModificationTime { get { return (DateTime)GetValue("DateTime", "File Modification Time"); } set { } }

	}
}
