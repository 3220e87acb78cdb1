/*
 * Holds a single currency-code field. Unlike the read-only classes here, its setter writes back
 * through SetValue, using the same "string" type name and "CurrencyCode" label that the getter
 * reads.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class CurrencyDetails : BaseDataClass {

		public CurrencyDetails() {
			this._dataClassTypeGuid = new Guid("e4a1b972-4aee-4a21-bca5-d90188557e64");
		}

		public CurrencyDetails(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("e4a1b972-4aee-4a21-bca5-d90188557e64");
		}

		#region Strongly typed DataClass methods

		public string CurrencyCode {
			get {
				return (string)this.GetValue("string", "CurrencyCode");
			}
			set {
				this.SetValue("string", "CurrencyCode", value);
			}
		}

		#endregion
	}
}
