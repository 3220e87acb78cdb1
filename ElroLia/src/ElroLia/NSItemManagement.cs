using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for Notification Server Item Management
	/// </summary>
	[Serializable]
	public class NSItemManagement : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public NSItemManagement() {
			// Both constructors must assign the same GUID.
			_dataClassTypeGuid = new Guid("457b321d-26eb-449d-996c-5aff16a391ec");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public NSItemManagement(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("457b321d-26eb-449d-996c-5aff16a391ec");

		}

		public Guid ItemGuid { get { return (Guid)GetValue("Guid","ItemGuid"); } set { } }

		public string ItemName { get { return (string)GetValue("string","ItemName"); } set { } }

		/// <summary>
		/// Read as a plain int; any flag meaning is left to the caller.
		/// </summary>
		public int ItemAttributes { get { return (int)GetValue("int","ItemAttributes"); } set { } }

		public string User { get { return (string)GetValue("string","User"); } set { } }

		public string Action { get { return (string)GetValue("string","Action"); } set { } }

		public Guid ItemClassGuid { get { return (Guid)GetValue("Guid","ItemClassGuid"); } set { } }

		public Guid ResourceTypeGuid { get { return (Guid)GetValue("Guid","ResourceTypeGuid"); } set { } }

		/// <summary>
		/// The empty setters make this class read-only in practice.
		/// </summary>
		public string Description { get { return (string)GetValue("string","Description"); } set { } }

	}
}
