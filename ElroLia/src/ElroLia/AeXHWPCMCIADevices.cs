/*
 * Exposes one PCMCIA device record as string properties. Both constructors set the same fixed type
 * GUID. Each getter passes the type name "string" and a field label to GetValue and casts the
 * result, and every setter is empty, so values come only from the row the object was built with.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class AeXHWPCMCIADevices : BaseDataClass {

		public AeXHWPCMCIADevices() {
			this._dataClassTypeGuid = new Guid("f8de43a7-cb6c-460f-a62c-187648d40311");
		}

		/// <summary>
		/// The base constructor takes the row first; the GUID is then assigned, matching the one
		/// the parameterless constructor sets.
		/// </summary>
		public AeXHWPCMCIADevices(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("f8de43a7-cb6c-460f-a62c-187648d40311");
		}

		#region Strongly typed DataClass methods

		public string Class {
			get {
				return (string)this.GetValue("string", "Class");
			}
			set {}
		}

		public string CompatibleIDs {
			get {
				// The label has a space, "Compatible IDs", so it is not the property name; the
				// label is what is passed to GetValue.
				return (string)this.GetValue("string", "Compatible IDs");
			}
			set {}
		}

		public string DeviceDescription {
			get {
				return (string)this.GetValue("string", "Device Description");
			}
			set {}
		}

		public string Driver {
			get {
				return (string)this.GetValue("string", "Driver");
			}
			set {}
		}

		public string HardwareID {
			get {
				return (string)this.GetValue("string", "Hardware ID");
			}
			set {}
		}

		public string Manufacturer {
			get {
				return (string)this.GetValue("string", "Manufacturer");
			}
			set {}
		}

		public string PortName {
			get {
				return (string)this.GetValue("string", "Port name");
			}
			set {}
		}

		#endregion
	}
}
