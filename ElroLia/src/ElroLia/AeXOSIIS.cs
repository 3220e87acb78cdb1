/*
 * Reads a record with an access-denied message and a major and minor version into typed
 * properties, each fetched by label through GetValue. The setters are empty.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class AeXOSIIS : BaseDataClass {

		public AeXOSIIS() {
			this._dataClassTypeGuid = new Guid("779f20b7-b48f-4968-abb5-29642ca639e0");
		}

		public AeXOSIIS(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("779f20b7-b48f-4968-abb5-29642ca639e0");
		}

		#region Strongly typed DataClass methods

		public string AccessDeniedMessage {
			get {
				return (string)this.GetValue("string", "Access Denied Message");
			}
			set {}
		}

		public int MajorVersion {
			get {
				// The result is unboxed to int, so the stored value must be a boxed int; a null or
				// any other boxed type makes the cast throw.
				return (int)this.GetValue("int", "Major Version");
			}
			set {}
		}

		public int MinorVersion {
			get {
				return (int)this.GetValue("int", "Minor Version");
			}
			set {}
		}

		#endregion
	}
}
