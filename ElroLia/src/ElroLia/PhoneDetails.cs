using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for PhoneDetails
	/// </summary>
	[Serializable]
	public class PhoneDetails : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public PhoneDetails() {
			// Same GUID as in the row-data constructor; change both together.
			_dataClassTypeGuid = new Guid("774d2062-9d01-4512-b72c-1a33f42ff176");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public PhoneDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("774d2062-9d01-4512-b72c-1a33f42ff176");

		}

        /// <summary>
        /// Writable: the setter stores the value under the same key the getter reads.
        /// </summary>
        public string PhoneNumber { get { return (string)GetValue("string","Phone Number"); } set { SetValue("string","Phone Number", value); } }

	}
}
