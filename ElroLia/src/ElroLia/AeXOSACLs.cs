using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for OS access control lists
	/// </summary>
	[Serializable]
	public class AeXOSACLs : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public AeXOSACLs() {
			// Keep this GUID in step with the row-data constructor's copy.
			_dataClassTypeGuid = new Guid("b3223133-057b-4f77-abca-53359ee932c1");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public AeXOSACLs(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("b3223133-057b-4f77-abca-53359ee932c1");

		}

        /// <summary>
        /// Keys contain spaces and must match the stored column names exactly.
        /// </summary>
        public string ResourceType { get { return (string)GetValue("string", "Resource Type"); } set { } }

        /// <summary>
        /// Held as a string, not a Guid, unlike the GUID columns in other classes.
        /// </summary>
        public string ResourceID { get { return (string)GetValue("string", "Resource ID"); } set { } }

        public string Domain { get { return (string)GetValue("string", "Domain"); } set { } }

        public string User { get { return (string)GetValue("string", "User"); } set { } }

        /// <summary>
        /// Assigning is ignored, as all setters here are empty.
        /// </summary>
        public string Access { get { return (string)GetValue("string", "Access"); } set { } }

	}
}
