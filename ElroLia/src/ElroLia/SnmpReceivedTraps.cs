using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for SNMP Received Traps
	/// </summary>
	[Serializable]
	public class SnmpReceivedTraps : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public SnmpReceivedTraps() {
			// Must equal the GUID in the row-data constructor.
			_dataClassTypeGuid = new Guid("0c90af7e-a824-49ce-ade9-d8e2377b6908");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public SnmpReceivedTraps(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("0c90af7e-a824-49ce-ade9-d8e2377b6908");

		}

        /// <summary>
        /// The only property; the empty setter drops assignments.
        /// </summary>
        public string ReceivedTrapKey { get { return (string)GetValue("string", "ReceivedTrapKey"); } set { } }

	}
}
