/*
 * Maps one SCSI controller record to eleven string properties, from availability and caption
 * through driver, PNP device ID, protocol and status. The constructors set the fixed type GUID,
 * and each getter passes "string" and the field's label to GetValue and casts the result. Every
 * setter is empty, so assigning any property leaves the object unchanged.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class AeXSrvSCSIControllers : BaseDataClass {

		public AeXSrvSCSIControllers() {
			this._dataClassTypeGuid = new Guid("63bc6846-04e8-4dac-9fc4-6ca94ae6243e");
		}

		/// <summary>
		/// The row goes to the base constructor first; the GUID assignment then matches the
		/// parameterless constructor's.
		/// </summary>
		public AeXSrvSCSIControllers(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("63bc6846-04e8-4dac-9fc4-6ca94ae6243e");
		}

		#region Strongly typed DataClass methods

		public string Availability {
			get {
				return (string)this.GetValue("string", "Availability");
			}
			set {}
		}

		public string Caption {
			get {
				return (string)this.GetValue("string", "Caption");
			}
			set {}
		}

		public string Description {
			get {
				return (string)this.GetValue("string", "Description");
			}
			set {}
		}

		public string DeviceID {
			get {
				return (string)this.GetValue("string", "Device ID");
			}
			set {}
		}

		public string DriverName {
			get {
				return (string)this.GetValue("string", "Driver Name");
			}
			set {}
		}

		public string Manufacturer {
			get {
				return (string)this.GetValue("string", "Manufacturer");
			}
			set {}
		}

		public string Name {
			get {
				return (string)this.GetValue("string", "Name");
			}
			set {}
		}

		public string PNPDeviceID {
			get {
				return (string)this.GetValue("string", "PNP Device ID");
			}
			set {}
		}

		public string ProtocolSupported {
			get {
				return (string)this.GetValue("string", "Protocol Supported");
			}
			set {}
		}

		public string Status {
			get {
				return (string)this.GetValue("string", "Status");
			}
			set {}
		}

		/// <summary>
		/// Status and Status Information are separate fields, each returned as text.
		/// </summary>
		public string StatusInformation {
			get {
				return (string)this.GetValue("string", "Status Information");
			}
			set {}
		}

		#endregion
	}
}
