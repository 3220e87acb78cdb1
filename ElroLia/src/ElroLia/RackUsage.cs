/*
 * Records which rack positions a network resource occupies: a resource GUID and start and end
 * positions. Unlike the read-only classes here, each setter writes through SetValue with the same
 * type name and label its getter reads.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class RackUsage : BaseDataClass {

		public RackUsage() {
			this._dataClassTypeGuid = new Guid("e74edbe6-3e59-4873-983a-02a3d5eb0b28");
		}

		public RackUsage(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("e74edbe6-3e59-4873-983a-02a3d5eb0b28");
		}

		#region Strongly typed DataClass methods

		public Guid NetworkResource {
			get {
				return (Guid)this.GetValue("Guid", "Network Resource");
			}
			set {
				this.SetValue("Guid", "Network Resource", value);
			}
		}

		/// <summary>
		/// Each setter hands its value to SetValue unchanged, with no range or ordering check
		/// between start and end.
		/// </summary>
		public int StartRackPosition {
			get {
				return (int)this.GetValue("int", "Start Rack Position");
			}
			set {
				this.SetValue("int", "Start Rack Position", value);
			}
		}

		public int EndRackPosition {
			get {
				return (int)this.GetValue("int", "End Rack Position");
			}
			set {
				this.SetValue("int", "End Rack Position", value);
			}
		}

		#endregion
	}
}
