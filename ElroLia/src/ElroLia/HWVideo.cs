using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for Video
	/// </summary>
	[Serializable]
	public class HWVideo : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public HWVideo() {
			// Both constructors assign this GUID; it must be the same in each.
			_dataClassTypeGuid = new Guid("6e69b593-a2d8-886d-e0b5-f5eea98397c8");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public HWVideo(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("6e69b593-a2d8-886d-e0b5-f5eea98397c8");

		}

        /// <summary>
        /// Empty setters make every property here read-only in effect.
        /// </summary>
        public string CardName { get { return (string)GetValue("string", "Card Name"); } set { } }

        public string CardModel { get { return (string)GetValue("string", "Card Model"); } set { } }

        /// <summary>
        /// Kept as a string, so no numeric form is assumed.
        /// </summary>
        public string VendorID { get { return (string)GetValue("string", "Vendor ID"); } set { } }

	}
}
