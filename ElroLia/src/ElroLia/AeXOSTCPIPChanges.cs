/*
 * Carries one TCP/IP change record: device, addresses, computer name and status as strings, a DHCP
 * flag as an int and a modification time as a DateTime. Each getter fetches its field by label
 * through GetValue and casts to the declared type. The setters are empty.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class AeXOSTCPIPChanges : BaseDataClass {

		public AeXOSTCPIPChanges() {
			this._dataClassTypeGuid = new Guid("0002e2ce-48b7-4e69-b102-95e55e95defb");
		}

		public AeXOSTCPIPChanges(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("0002e2ce-48b7-4e69-b102-95e55e95defb");
		}

		#region Strongly typed DataClass methods

		public string Device {
			get {
				return (string)this.GetValue("string", "Device");
			}
			set {}
		}

		public string IPAddress {
			get {
				return (string)this.GetValue("string", "IP Address");
			}
			set {}
		}

		public string SubnetMask {
			get {
				return (string)this.GetValue("string", "Subnet Mask");
			}
			set {}
		}

		public string DefaultGateway {
			get {
				return (string)this.GetValue("string", "Default Gateway");
			}
			set {}
		}

		/// <summary>
		/// DHCPEnabled is typed int, so the cast unboxes it; a boxed bool, a null or any non-int
		/// value makes the cast throw instead of converting.
		/// </summary>
		public int DHCPEnabled {
			get {
				return (int)this.GetValue("int", "DHCPEnabled");
			}
			set {}
		}

		public string ComputerName {
			get {
				return (string)this.GetValue("string", "Computer Name");
			}
			set {}
		}

		/// <summary>
		/// DateTime is a value type, so a missing "Last Modified" value cannot come back as null;
		/// the unboxing cast throws instead.
		/// </summary>
		public global::System.DateTime LastModified {
			get {
				return (global::System.DateTime)this.GetValue("DateTime", "Last Modified");
			}
			set {}
		}

		public string Status {
			get {
				return (string)this.GetValue("string", "Status");
			}
			set {}
		}

		#endregion
	}
}
