/*
 * Describes one SNMP network interface: integer index and speed, plus description, type, MAC
 * address and the two status fields as text. The constructors set the fixed type GUID. Each getter
 * reads by label through GetValue and casts to int or string. Every setter is empty.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class SNMPInterfaces : BaseDataClass {

		public SNMPInterfaces() {
			this._dataClassTypeGuid = new Guid("095cb9fc-dc9e-460f-9994-331c6d8c7d17");
		}

		public SNMPInterfaces(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("095cb9fc-dc9e-460f-9994-331c6d8c7d17");
		}

		#region Strongly typed DataClass methods

		public int Index {
			get {
				return (int)this.GetValue("int", "Index");
			}
			set {}
		}

		public string Description {
			get {
				return (string)this.GetValue("string", "Description");
			}
			set {}
		}

		public string Type {
			get {
				return (string)this.GetValue("string", "Type");
			}
			set {}
		}

		/// <summary>
		/// Speed is unboxed to int, so the stored value must be a boxed int; any other type throws.
		/// </summary>
		public int Speed {
			get {
				return (int)this.GetValue("int", "Speed");
			}
			set {}
		}

		/// <summary>
		/// MAC address is returned as stored text, with no formatting applied.
		/// </summary>
		public string MacAddress {
			get {
				return (string)this.GetValue("string", "MacAddress");
			}
			set {}
		}

		public string Status {
			get {
				return (string)this.GetValue("string", "Status");
			}
			set {}
		}

		public string AdminStatus {
			get {
				return (string)this.GetValue("string", "AdminStatus");
			}
			set {}
		}

		#endregion
	}
}
