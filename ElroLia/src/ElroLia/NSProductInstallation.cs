/*
 * Records one product install action: product GUID, name, version, action, user and action date.
 * Both constructors set the fixed type GUID. Each getter reads by label through GetValue and casts
 * to Guid, string or DateTime. The setters are empty.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class NSProductInstallation : BaseDataClass {

		public NSProductInstallation() {
			this._dataClassTypeGuid = new Guid("3c575987-4a56-4987-8163-6c6d2a2293ab");
		}

		public NSProductInstallation(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("3c575987-4a56-4987-8163-6c6d2a2293ab");
		}

		#region Strongly typed DataClass methods

		public Guid ProductGuid {
			get {
				// Unboxing to Guid throws on a null stored value.
				return (Guid)this.GetValue("Guid", "ProductGuid");
			}
			set {}
		}

		public string ProductName {
			get {
				return (string)this.GetValue("string", "ProductName");
			}
			set {}
		}

		public string Version {
			get {
				return (string)this.GetValue("string", "Version");
			}
			set {}
		}

		public string Action {
			get {
				return (string)this.GetValue("string", "Action");
			}
			set {}
		}

		public string User {
			get {
				return (string)this.GetValue("string", "User");
			}
			set {}
		}

		/// <summary>
		/// The DateTime cast unboxes, so a missing value throws rather than yielding
		/// DateTime.MinValue.
		/// </summary>
		public global::System.DateTime ActionDate {
			get {
				return (global::System.DateTime)this.GetValue("DateTime", "ActionDate");
			}
			set {}
		}

		#endregion
	}
}
