/*
 * Wraps one name-resolution result as two strings, the resolved item and its value. Both are read
 * by label through GetValue, and the setters are empty.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class DNSNameResolution : BaseDataClass {

		public DNSNameResolution() {
			this._dataClassTypeGuid = new Guid("a9ad0e5f-0809-4651-8220-9cfe1aa069bb");
		}

		/// <summary>
		/// The GUID is assigned after base(data) has taken the row.
		/// </summary>
		public DNSNameResolution(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("a9ad0e5f-0809-4651-8220-9cfe1aa069bb");
		}

		#region Strongly typed DataClass methods

		public string ResolvedItem {
			get {
				return (string)this.GetValue("string", "ResolvedItem");
			}
			set {}
		}

		public string Value {
			get {
				return (string)this.GetValue("string", "Value");
			}
			set {}
		}

		#endregion
	}
}
