using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for Computers
	/// </summary>
	[Serializable]
	public class AeXIDComputer : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public AeXIDComputer() {
			// The same GUID is repeated in the row-data constructor; keep the two identical.
			_dataClassTypeGuid = new Guid("6111bce7-99cb-400e-87de-df492f48d6ab");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public AeXIDComputer(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("6111bce7-99cb-400e-87de-df492f48d6ab");

		}

        /// <summary>
        /// The column keys passed to GetValue must match the data class names exactly, spaces
        /// included.
        /// </summary>
        public string Name { get { return (string)GetValue("string", "Name"); } set { } }

        public string Domain { get { return (string)GetValue("string", "Domain"); } set { } }

        /// <summary>
        /// Read-only in practice: the empty setter discards any assignment.
        /// </summary>
        public string Altkey1 { get { return (string)GetValue("string", "Altkey1"); } set { } }

        public string Altkey2 { get { return (string)GetValue("string", "Altkey2"); } set { } }

	}
}
