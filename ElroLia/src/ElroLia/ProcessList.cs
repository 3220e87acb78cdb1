/*
 * Maps one process-list entry to four string properties, PID, TTY, TIME and CMD, each read by
 * label through GetValue. The setters are empty.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class ProcessList : BaseDataClass {

		public ProcessList() {
			this._dataClassTypeGuid = new Guid("b9f1a21b-d234-b90a-6a19-27a6a96b60cf");
		}

		public ProcessList(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("b9f1a21b-d234-b90a-6a19-27a6a96b60cf");
		}

		#region Strongly typed DataClass methods

		/// <summary>
		/// PID is returned as text, so a caller that needs a number must parse it.
		/// </summary>
		public string PID {
			get {
				return (string)this.GetValue("string", "PID");
			}
			set {}
		}

		public string TTY {
			get {
				return (string)this.GetValue("string", "TTY");
			}
			set {}
		}

		public string TIME {
			get {
				return (string)this.GetValue("string", "TIME");
			}
			set {}
		}

		public string CMD {
			get {
				return (string)this.GetValue("string", "CMD");
			}
			set {}
		}

		#endregion
	}
}
