/*
 * Exposes a handheld operating-system record: name and version as text, plus major, minor and
 * build numbers as ints. The constructors set the fixed type GUID, each getter reads by label
 * through GetValue, and the setters are empty.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class PPCOSOperatingSystem : BaseDataClass {

		public PPCOSOperatingSystem() {
			this._dataClassTypeGuid = new Guid("0aece854-0ff1-dcdd-d532-d98e4b749dcf");
		}

		public PPCOSOperatingSystem(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("0aece854-0ff1-dcdd-d532-d98e4b749dcf");
		}

		#region Strongly typed DataClass methods

		public string OSName {
			get {
				return (string)this.GetValue("string", "OS Name");
			}
			set {}
		}

		/// <summary>
		/// OS Version is text, while the major, minor and build numbers are separate int fields,
		/// each unboxed and throwing on null.
		/// </summary>
		public string OSVersion {
			get {
				return (string)this.GetValue("string", "OS Version");
			}
			set {}
		}

		public int OSMajorVersion {
			get {
				return (int)this.GetValue("int", "OS Major Version");
			}
			set {}
		}

		public int OSMinorVersion {
			get {
				return (int)this.GetValue("int", "OS Minor Version");
			}
			set {}
		}

		public int OSBuildNumber {
			get {
				return (int)this.GetValue("int", "OS Build Number");
			}
			set {}
		}

		#endregion
	}
}
