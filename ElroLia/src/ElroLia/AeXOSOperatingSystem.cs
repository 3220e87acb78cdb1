/*
 * Presents an operating-system record (name, version, service pack, install path, product ID,
 * build, architecture) as string properties. The type GUID is set in both constructors. Every
 * getter reads its field by label through GetValue, and all setters are empty, so the object
 * cannot be changed through these properties.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class AeXOSOperatingSystem : BaseDataClass {

		public AeXOSOperatingSystem() {
			this._dataClassTypeGuid = new Guid("98a172ee-4355-403e-bf05-edaf3b0ecb94");
		}

		/// <summary>
		/// This runs after base(data) has received the row, so this GUID assignment is the last one
		/// made in this constructor.
		/// </summary>
		public AeXOSOperatingSystem(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("98a172ee-4355-403e-bf05-edaf3b0ecb94");
		}

		#region Strongly typed DataClass methods

		public string OSName {
			get {
				return (string)this.GetValue("string", "OS Name");
			}
			set {}
		}

		public string Version {
			get {
				return (string)this.GetValue("string", "Version");
			}
			set {}
		}

		public string ServicePack {
			get {
				return (string)this.GetValue("string", "Service Pack");
			}
			set {}
		}

		public string InstallPath {
			get {
				return (string)this.GetValue("string", "Install Path");
			}
			set {}
		}

		public string ProductID {
			get {
				return (string)this.GetValue("string", "Product ID");
			}
			set {}
		}

		public string Build {
			// Build is returned as text, not a number.
			get {
				return (string)this.GetValue("string", "Build");
			}
			set {}
		}

		public string Architecture {
			get {
				return (string)this.GetValue("string", "Architecture");
			}
			set {}
		}

		#endregion
	}
}
