/*
 * Represents one install-run record: an identifying GUID, name, description, users and status
 * text, an integer return code and a timestamp. The constructors set the fixed type GUID, and
 * every getter reads its field by label through GetValue and casts it. The setters are empty.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class AeXRapidInstall : BaseDataClass {

		public AeXRapidInstall() {
			this._dataClassTypeGuid = new Guid("03ab26fc-cc0b-42bf-a2aa-0f705020afe2");
		}

		public AeXRapidInstall(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("03ab26fc-cc0b-42bf-a2aa-0f705020afe2");
		}

		#region Strongly typed DataClass methods

		public Guid RIP_GUID {
			get {
				// Unboxing to Guid means a null stored value throws rather than giving Guid.Empty.
				return (Guid)this.GetValue("Guid", "RIP_GUID");
			}
			set {}
		}

		public string Name {
			get {
				return (string)this.GetValue("string", "Name");
			}
			set {}
		}

		public string Description {
			get {
				return (string)this.GetValue("string", "Description");
			}
			set {}
		}

		public string Users {
			get {
				return (string)this.GetValue("string", "Users");
			}
			set {}
		}

		public string Status {
			get {
				return (string)this.GetValue("string", "Status");
			}
			set {}
		}

		public int ReturnCode {
			get {
				// ReturnCode must be stored as a boxed int; a null or another numeric type makes
				// the cast throw.
				return (int)this.GetValue("int", "ReturnCode");
			}
			set {}
		}

		public global::System.DateTime Time {
			get {
				return (global::System.DateTime)this.GetValue("DateTime", "Time");
			}
			set {}
		}

		#endregion
	}
}
