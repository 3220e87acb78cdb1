/*
 * Summarises license usage for one software product rule: a rule ID and text, version, scope
 * collection GUID, product and file identity, and integer counts for installations, usage, last
 * month's usage and possible surplus, plus the last evaluation date. Both constructors set the
 * fixed type GUID. Each getter passes its type name and label to GetValue and casts the result to
 * int, string, Guid or DateTime. All setters are empty.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class SoftwareLicenseSoftwareProducts : BaseDataClass {

		public SoftwareLicenseSoftwareProducts() {
			this._dataClassTypeGuid = new Guid("62415156-0cfa-4a31-8c5e-f66746108220");
		}

		public SoftwareLicenseSoftwareProducts(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("62415156-0cfa-4a31-8c5e-f66746108220");
		}

		#region Strongly typed DataClass methods

		public int ProductRuleId {
			get {
				return (int)this.GetValue("int", "ProductRuleId");
			}
			set {}
		}

		public string ProductRule {
			get {
				return (string)this.GetValue("string", "Product Rule");
			}
			set {}
		}

		public string Version {
			get {
				return (string)this.GetValue("string", "Version");
			}
			set {}
		}

		/// <summary>
		/// The label "Scope Collection" has a space; the Guid unboxing throws on a null value.
		/// </summary>
		public Guid ScopeCollection {
			get {
				return (Guid)this.GetValue("Guid", "Scope Collection");
			}
			set {}
		}

		public string ProductName {
			get {
				return (string)this.GetValue("string", "Product Name");
			}
			set {}
		}

		public string ProductVersion {
			get {
				return (string)this.GetValue("string", "Product Version");
			}
			set {}
		}

		public string FileName {
			get {
				return (string)this.GetValue("string", "File Name");
			}
			set {}
		}

		public string ProductID {
			get {
				return (string)this.GetValue("string", "Product ID");
			}
			set {}
		}

		public int Installations {
			get {
				return (int)this.GetValue("int", "Installations");
			}
			set {}
		}

		/// <summary>
		/// Usage and Usage Previous Month are separate int fields, each read on its own.
		/// </summary>
		public int Usage {
			get {
				return (int)this.GetValue("int", "Usage");
			}
			set {}
		}

		public int UsagePreviousMonth {
			get {
				return (int)this.GetValue("int", "Usage Previous Month");
			}
			set {}
		}

		public int PossibleSurplus {
			get {
				return (int)this.GetValue("int", "Possible Surplus");
			}
			set {}
		}

		/// <summary>
		/// The DateTime cast unboxes, so a missing evaluation date throws.
		/// </summary>
		public global::System.DateTime LastEvaluationDate {
			get {
				return (global::System.DateTime)this.GetValue("DateTime", "LastEvaluationDate");
			}
			set {}
		}

		#endregion
	}
}
