using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for SoftwareUpdateDownload
	/// </summary>
	[Serializable]
	public class SoftwareUpdateDownload : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public SoftwareUpdateDownload() {
			// Repeated below in the row-data constructor; the two literals must not drift apart.
			_dataClassTypeGuid = new Guid("ae1e5968-4b0e-4e08-b937-89ecee1fb804");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public SoftwareUpdateDownload(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("ae1e5968-4b0e-4e08-b937-89ecee1fb804");

		}

        /// <summary>
        /// Stored and returned as a string, so any success test is a text comparison the caller
        /// must make.
        /// </summary>
        public string DownloadOk { get { return (string)GetValue("string", "DownloadOk"); } set { } }

	}
}
