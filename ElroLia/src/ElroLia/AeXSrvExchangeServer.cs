/*
 * Exposes one mail-server record as string properties: name, FQDN, version, type, two enabled
 * flags and site name. The constructors set the fixed type GUID, and each getter fetches its field
 * by label through GetValue. The setters are empty.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class AeXSrvExchangeServer : BaseDataClass {

		public AeXSrvExchangeServer() {
			this._dataClassTypeGuid = new Guid("636a1387-205a-4c64-956c-ee80a740c9ab");
		}

		public AeXSrvExchangeServer(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("636a1387-205a-4c64-956c-ee80a740c9ab");
		}

		#region Strongly typed DataClass methods

		public string Name {
			get {
				return (string)this.GetValue("string", "Name");
			}
			set {}
		}

		public string FQDN {
			get {
				return (string)this.GetValue("string", "FQDN");
			}
			set {}
		}

		public string Version {
			get {
				return (string)this.GetValue("string", "Version");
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
		/// This flag and Subject Logging Enabled are typed string, so callers get the stored text,
		/// not a bool, and must interpret it themselves.
		/// </summary>
		public string MessageTrackingEnabled {
			get {
				return (string)this.GetValue("string", "Message Tracking Enabled");
			}
			set {}
		}

		public string SubjectLoggingEnabled {
			get {
				return (string)this.GetValue("string", "Subject Logging Enabled");
			}
			set {}
		}

		public string SiteName {
			get {
				return (string)this.GetValue("string", "Site Name");
			}
			set {}
		}

		#endregion
	}
}
