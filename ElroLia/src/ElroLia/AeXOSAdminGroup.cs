using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for Administrator Group
	/// </summary>
	[Serializable]
	public class AeXOSAdminGroup : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public AeXOSAdminGroup() {
			// Same GUID as in the row-data constructor; keep them in step.
			_dataClassTypeGuid = new Guid("8c9e4030-06e7-4f3f-93fc-e0e8fa79148b");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public AeXOSAdminGroup(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("8c9e4030-06e7-4f3f-93fc-e0e8fa79148b");

		}

        public string Domain { get { return (string)GetValue("string", "Domain"); } set { } }

        /// <summary>
        /// The empty setter discards assignments, as on Domain.
        /// </summary>
        public string Member { get { return (string)GetValue("string", "Member"); } set { } }

	}
}
