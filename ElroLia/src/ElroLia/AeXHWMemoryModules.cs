/*
 * Wraps one memory-module record as typed, read-only properties. Each constructor tags the object
 * with a fixed type GUID, and each getter fetches its field by label through GetValue and casts it
 * to string.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	/// <summary>
	/// Binary serialization of this type also needs BaseDataClass to be serializable, because base
	/// fields are written with the derived ones.
	/// </summary>
	[Serializable]
	public class AeXHWMemoryModules : BaseDataClass {

		public AeXHWMemoryModules() {
			this._dataClassTypeGuid = new Guid("e0539f77-d96d-47f3-ac7b-898a1b133155");
		}

		public AeXHWMemoryModules(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("e0539f77-d96d-47f3-ac7b-898a1b133155");
		}

		#region Strongly typed DataClass methods

		public string Socket {
			get {
				return (string)this.GetValue("string", "Socket");
			}
			// The setter body is empty, so assigning Socket is accepted and discarded.
			set {}
		}

		public string Size {
			get {
				return (string)this.GetValue("string", "Size");
			}
			set {}
		}

		public string Type {
			get {
				return (string)this.GetValue("string", "Type");
			}
			set {}
		}

		#endregion
	}
}
