using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for license auditing
	/// </summary>
	[Serializable]
	public class ConcurrentLicensing : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ConcurrentLicensing() {
			// Must match the GUID in the row-data constructor.
			_dataClassTypeGuid = new Guid("f14f9434-987d-45fb-ab95-162c87640acb");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public ConcurrentLicensing(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("f14f9434-987d-45fb-ab95-162c87640acb");

		}

        /// <summary>
        /// The GUID of the License Tracked item 
        /// </summary>
        public Guid ProductGuid { get { return (Guid)GetValue("Guid", "ProductGuid"); } set { } }

        /// <summary>
        /// GUID of the license 
        /// </summary>
        public Guid LicenseGuid { get { return (Guid)GetValue("Guid", "LicenseGuid"); } set { } }

        /// <summary>
        /// The License Type 
        /// </summary>
        public string LicenseType { get { return (string)GetValue("string", "License Type"); } set { } }

        /// <summary>
        /// Checkin / Checkout 
        /// </summary>
        public string EventType { get { return (string)GetValue("string", "Event Type"); } set { } }

        /// <summary>
        /// The username requesting the license 
        /// </summary>
        public string UserName { get { return (string)GetValue("string", "User Name"); } set { } }

        /// <summary>
        /// The machine name of the computer requesting the license 
        /// </summary>
        public string ClientComputer { get { return (string)GetValue("string", "Client Computer"); } set { } }

        /// <summary>
        /// Extra information if any 
        /// </summary>
        public string AdditionalInformation { get { return (string)GetValue("string", "Additional Information"); } set { } }

	}
}
