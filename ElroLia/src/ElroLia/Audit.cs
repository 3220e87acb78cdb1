using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for Audits
	/// </summary>
	[Serializable]
	public class Audit : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public Audit() {
			// Keep equal to the GUID in the row-data constructor.
			_dataClassTypeGuid = new Guid("57beb323-f925-4689-872f-1bf3aa3f7632");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public Audit(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("57beb323-f925-4689-872f-1bf3aa3f7632");

		}

        /// <summary>
        /// Writable: each setter stores through SetValue under the same key the getter reads.
        /// </summary>
        public string UserId { get { return (string)GetValue("string","UserId"); } set { SetValue("string","UserId", value); } }

        public string Machine { get { return (string)GetValue("string","Machine"); } set { SetValue("string","Machine", value); } }

        /// <summary>
        /// Unboxed to DateTime; a null column would throw on read.
        /// </summary>
        public DateTime InventoryDate { get { return (DateTime)GetValue("DateTime","InventoryDate"); } set { SetValue("DateTime","InventoryDate", value); } }

	}
}
