using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for SCSI Controller
	/// </summary>
	[Serializable]
	public class AeXHWSCSI : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public AeXHWSCSI() {
			// Repeated in the row-data constructor; keep both the same.
			_dataClassTypeGuid = new Guid("3b91db4f-c01f-4b4b-be62-0644e499497b");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public AeXHWSCSI(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("3b91db4f-c01f-4b4b-be62-0644e499497b");

		}

        /// <summary>
        /// Every column here is a string, even the bus and unit numbers.
        /// </summary>
        public string Identifier { get { return (string)GetValue("string", "Identifier"); } set { } }

        public string Driver { get { return (string)GetValue("string", "Driver"); } set { } }

        /// <summary>
        /// Named "Type" as the column is; it is a plain string.
        /// </summary>
        public string Type { get { return (string)GetValue("string", "Type"); } set { } }

        public string Port { get { return (string)GetValue("string", "Port"); } set { } }

        /// <summary>
        /// "BusID" and "UnitID" have no spaces and must match as written.
        /// </summary>
        public string BusID { get { return (string)GetValue("string", "BusID"); } set { } }

        public string UnitID { get { return (string)GetValue("string", "UnitID"); } set { } }

	}
}
