/*
 * Holds a search rule with product name, product version and an exclude field, all strings. Every
 * setter writes back through SetValue with the same type name and label its getter reads, so the
 * object can be edited as well as read.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class SoftwarePurchaseSearchRule : BaseDataClass {

		public SoftwarePurchaseSearchRule() {
			this._dataClassTypeGuid = new Guid("2eace792-40b0-44c7-9d38-209b23e048aa");
		}

		public SoftwarePurchaseSearchRule(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("2eace792-40b0-44c7-9d38-209b23e048aa");
		}

		#region Strongly typed DataClass methods

		public string ProductName {
			get {
				return (string)this.GetValue("string", "Product Name");
			}
			set {
				this.SetValue("string", "Product Name", value);
			}
		}

		public string ProductVersion {
			get {
				return (string)this.GetValue("string", "Product Version");
			}
			set {
				this.SetValue("string", "Product Version", value);
			}
		}

		public string Exclude {
			get {
				return (string)this.GetValue("string", "Exclude");
			}
			set {
				// Exclude is typed string, so callers read and write its text form, not a bool.
				this.SetValue("string", "Exclude", value);
			}
		}

		#endregion
	}
}
