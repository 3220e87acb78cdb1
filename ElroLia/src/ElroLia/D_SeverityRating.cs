/*
 * Wraps a record with one text field, AdditionalInfo, read through GetValue; the constructors only
 * set the type GUID, and the setter is empty.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class D_SeverityRating : BaseDataClass {

		public D_SeverityRating() {
			this._dataClassTypeGuid = new Guid("90daf86d-68fe-44be-ad4c-89948f8c152c");
		}

		public D_SeverityRating(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("90daf86d-68fe-44be-ad4c-89948f8c152c");
		}

		#region Strongly typed DataClass methods

		public string AdditionalInfo {
			get {
				return (string)this.GetValue("string", "AdditionalInfo");
			}
			set {}
		}

		#endregion
	}
}
