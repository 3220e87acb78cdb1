using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for Crypto Server System DSN
	/// </summary>
	[Serializable]
	public class AeXSrvSystemDSN : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public AeXSrvSystemDSN() {
			// Keep identical to the GUID in the row-data constructor.
			_dataClassTypeGuid = new Guid("63c82cac-6601-4d5b-af33-aeb0bcdc9357");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public AeXSrvSystemDSN(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("63c82cac-6601-4d5b-af33-aeb0bcdc9357");

		}

        public string Name { get { return (string)GetValue("string", "Name"); } set { } }

        public string Description { get { return (string)GetValue("string", "Description"); } set { } }

        /// <summary>
        /// Keys with spaces must match the stored column names exactly.
        /// </summary>
        public string DataSourceType { get { return (string)GetValue("string", "Data Source Type"); } set { } }

        public string Driver { get { return (string)GetValue("string", "Driver"); } set { } }

        /// <summary>
        /// Kept as a string, not a number.
        /// </summary>
        public string DriverID { get { return (string)GetValue("string", "Driver ID"); } set { } }

	}
}
