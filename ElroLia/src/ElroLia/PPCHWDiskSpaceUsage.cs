using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for PPCHWDiskSpaceUsage
	/// </summary>
	[Serializable]
	public class PPCHWDiskSpaceUsage : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public PPCHWDiskSpaceUsage() {
			// Both constructors set this GUID; keep them equal.
			_dataClassTypeGuid = new Guid("4ad45b79-1e50-c0f9-9d64-b30c88954675");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public PPCHWDiskSpaceUsage(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("4ad45b79-1e50-c0f9-9d64-b30c88954675");

		}

		/// <summary>
		/// Ints unboxed directly; a null value would make the cast throw.
		/// </summary>
		public int Total { get { return (int)GetValue("int","Total"); } set { } }

		/// <summary>
		/// Free and total share units, so used space is Total minus TotalFree, for example 500 -
		/// 120 = 380.
		/// </summary>
		public int TotalFree { get { return (int)GetValue("int","Total Free"); } set { } }

		public string Name { get { return (string)GetValue("string","Name"); } set { } }

	}
}
