/*
 * Gives read-only string access to one network-card record: name, link speed mode and speed, card
 * status and driver. Each constructor sets the fixed type GUID, and each getter reads its field by
 * label through GetValue.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class AeXSrvNetworkNICDetails : BaseDataClass {

		public AeXSrvNetworkNICDetails() {
			this._dataClassTypeGuid = new Guid("53c81783-97d8-43e4-a683-e9a908136a5d");
		}

		public AeXSrvNetworkNICDetails(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("53c81783-97d8-43e4-a683-e9a908136a5d");
		}

		#region Strongly typed DataClass methods

		public string Name {
			get {
				return (string)this.GetValue("string", "Name");
			}
			set {}
		}

		public string LinkSpeedMode {
			get {
				return (string)this.GetValue("string", "Link Speed Mode");
			}
			set {}
		}

		public string LinkSpeedMbps {
			get {
				// The label includes the parentheses, "Link Speed (Mbps)", and the value is
				// returned as text rather than a number.
				return (string)this.GetValue("string", "Link Speed (Mbps)");
			}
			set {}
		}

		public string NetworkCardStatus {
			get {
				return (string)this.GetValue("string", "Network Card Status");
			}
			set {}
		}

		public string Driver {
			get {
				return (string)this.GetValue("string", "Driver");
			}
			set {}
		}

		#endregion
	}
}
