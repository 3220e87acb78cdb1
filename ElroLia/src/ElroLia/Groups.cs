using System;
using System.Collections.Generic;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for Groups
	/// </summary>
	[Serializable]
	public class Groups : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public Groups() {
			// Must match the GUID assigned in the row-data constructor.
			_dataClassTypeGuid = new Guid("615b6262-489c-48bf-a9d5-7b8dd20f1b83");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public Groups(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("615b6262-489c-48bf-a9d5-7b8dd20f1b83");

		}

		/// <summary>
		/// Unboxed straight to int; a null column would make this throw.
		/// </summary>
		public int GroupID { get { return (int)GetValue("int","Group ID"); } set { } }

		public string GroupName { get { return (string)GetValue("string","Group Name"); } set { } }

		/// <summary>
		/// Returned as one string; any splitting into users is left to the caller.
		/// </summary>
		public string UserList { get { return (string)GetValue("string","User List"); } set { } }

	}
}
