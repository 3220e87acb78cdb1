using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for notification server workflow event history
	/// </summary>
	[Serializable]
	public class NSEventHistory : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public NSEventHistory() {
			// Keep identical to the GUID set in the row-data constructor.
			_dataClassTypeGuid = new Guid("cff75f1d-016a-4ce7-a22c-5c28ed69de0c");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public NSEventHistory(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("cff75f1d-016a-4ce7-a22c-5c28ed69de0c");

		}

		/// <summary>
		/// Keys here have no spaces, such as "StartTime"; they must match as written.
		/// </summary>
		public DateTime StartTime { get { return (DateTime)GetValue("DateTime","StartTime"); } set { } }

		public Guid ItemGuid { get { return (Guid)GetValue("Guid","ItemGuid"); } set { } }

		public string ItemName { get { return (string)GetValue("string","ItemName"); } set { } }

		public Guid ResourceGuid { get { return (Guid)GetValue("Guid","ResourceGuid"); } set { } }

		public string ResourceName { get { return (string)GetValue("string","ResourceName"); } set { } }

		/// <summary>
		/// Read as an int; a null value would make the unboxing throw.
		/// </summary>
		public int TickCount { get { return (int)GetValue("int","TickCount"); } set { } }

		public int ErrorNumber { get { return (int)GetValue("int","ErrorNumber"); } set { } }

		/// <summary>
		/// Event detail is one string, left for the caller to parse.
		/// </summary>
		public string EventData { get { return (string)GetValue("string","EventData"); } set { } }

	}
}
