/*
 * Reads a handheld display record as three int properties: horizontal and vertical resolution and
 * bit depth. Each is unboxed from GetValue by label, and the setters are empty.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class PPCHWDisplay : BaseDataClass {

		public PPCHWDisplay() {
			this._dataClassTypeGuid = new Guid("fb6b354f-e422-fecd-1bcf-7c50e29fa513");
		}

		public PPCHWDisplay(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("fb6b354f-e422-fecd-1bcf-7c50e29fa513");
		}

		#region Strongly typed DataClass methods

		public int HorzRes {
			get {
				return (int)this.GetValue("int", "HorzRes");
			}
			set {}
		}

		public int VertRes {
			get {
				return (int)this.GetValue("int", "VertRes");
			}
			set {}
		}

		/// <summary>
		/// Like the other two fields, a null or non-int value makes the cast throw.
		/// </summary>
		public int BitsRes {
			get {
				return (int)this.GetValue("int", "BitsRes");
			}
			set {}
		}

		#endregion
	}
}
