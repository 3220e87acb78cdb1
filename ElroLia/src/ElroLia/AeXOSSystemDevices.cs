/*
 * Maps a system-device record to six string properties, each read by label through GetValue, after
 * the constructors set the fixed type GUID. Assignments to any property are ignored.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class AeXOSSystemDevices : BaseDataClass {

		public AeXOSSystemDevices() {
			this._dataClassTypeGuid = new Guid("48b1bf55-26d5-41ab-a507-0a711d55e307");
		}

		public AeXOSSystemDevices(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("48b1bf55-26d5-41ab-a507-0a711d55e307");
		}

		#region Strongly typed DataClass methods

		/// <summary>
		/// The label "Device ID" contains a space, unlike the property name.
		/// </summary>
		public string DeviceID {
			get {
				return (string)this.GetValue("string", "Device ID");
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

		public string Manufacturer {
			get {
				return (string)this.GetValue("string", "Manufacturer");
			}
			set {}
		}

		public string Enumeration {
			get {
				return (string)this.GetValue("string", "Enumeration");
			}
			set {}
		}

		/// <summary>
		/// A null field value passes through the string cast as null instead of throwing.
		/// </summary>
		public string Class {
			get {
				return (string)this.GetValue("string", "Class");
			}
			set {}
		}

		#endregion
	}
}
