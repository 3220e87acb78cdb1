/*
 * Reads a client transport event record: an integer event ID plus status and source text, each
 * fetched by label through GetValue. The setters are empty.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class ClientTransportStatus : BaseDataClass {

		public ClientTransportStatus() {
			this._dataClassTypeGuid = new Guid("d27d6aba-56dd-40b0-91a3-d51914e3c4dd");
		}

		public ClientTransportStatus(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("d27d6aba-56dd-40b0-91a3-d51914e3c4dd");
		}

		#region Strongly typed DataClass methods

		public int EventId {
			get {
				// The result is unboxed to int, so a null value throws instead of giving zero.
				return (int)this.GetValue("int", "EventId");
			}
			set {}
		}

		public string Status {
			get {
				return (string)this.GetValue("string", "Status");
			}
			set {}
		}

		public string SourceName {
			get {
				return (string)this.GetValue("string", "SourceName");
			}
			set {}
		}

		#endregion
	}
}
