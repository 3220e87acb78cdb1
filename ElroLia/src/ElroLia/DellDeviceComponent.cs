using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for Dell DSM Device components
	/// </summary>
	[Serializable]
	public class DellDeviceComponent : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public DellDeviceComponent() {
			// Both constructors must carry the same GUID so either way of building yields the same
			// data class.
			_dataClassTypeGuid = new Guid("1a7a7642-2c8a-95dc-525e-8afb5298cb16");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public DellDeviceComponent(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("1a7a7642-2c8a-95dc-525e-8afb5298cb16");

		}

		/// <summary>
		/// Cast to int with no null handling; an empty column would make the unboxing cast throw.
		/// </summary>
		public int SVMInvID { get { return (int)GetValue("int","SVMInvID"); } set { } }

		public int ID { get { return (int)GetValue("int","ID"); } set { } }

		public int ComponentID { get { return (int)GetValue("int","ComponentID"); } set { } }

		/// <summary>
		/// Assignments to any property here are ignored because the setters are empty.
		/// </summary>
		public string Display { get { return (string)GetValue("string","Display"); } set { } }

	}
}
