using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for Comment
	/// </summary>
	[Serializable]
	public class Comment : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public Comment() {
			// Keep equal to the GUID set in the row-data constructor.
			_dataClassTypeGuid = new Guid("3cf98cb3-07b7-4ea8-aa4c-175205d921d5");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public Comment(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("3cf98cb3-07b7-4ea8-aa4c-175205d921d5");

		}

        /// <summary>
        /// The property is MyComment, but it reads and writes the "Comment" column; keep that key.
        /// </summary>
        public string MyComment { get { return (string)GetValue("string","Comment"); } set { SetValue("string","Comment", value); } }

	}
}
