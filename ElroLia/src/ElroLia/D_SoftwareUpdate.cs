/*
 * Describes one downloadable software-update file: name, info and download URLs, hash, several
 * flags, size, priority and release date. The constructors set the fixed type GUID. Each getter
 * reads its field by label through GetValue and casts to string, int or DateTime. Every setter is
 * empty.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class D_SoftwareUpdate : BaseDataClass {

		public D_SoftwareUpdate() {
			this._dataClassTypeGuid = new Guid("78e7a87a-5d18-4ce5-8053-471ccb68130e");
		}

		public D_SoftwareUpdate(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("78e7a87a-5d18-4ce5-8053-471ccb68130e");
		}

		#region Strongly typed DataClass methods

		public string FileName {
			get {
				return (string)this.GetValue("string", "FileName");
			}
			set {}
		}

		public string InfoUrl {
			get {
				return (string)this.GetValue("string", "InfoUrl");
			}
			set {}
		}

		public string DownloadUrl {
			get {
				return (string)this.GetValue("string", "DownloadUrl");
			}
			set {}
		}

		public string FileHash {
			get {
				return (string)this.GetValue("string", "FileHash");
			}
			set {}
		}

		/// <summary>
		/// RebootRequired, SecurityUpdate, IsPrimaryDownload and IsBinary are typed string, so they
		/// return the stored text rather than a bool.
		/// </summary>
		public string RebootRequired {
			get {
				return (string)this.GetValue("string", "RebootRequired");
			}
			set {}
		}

		/// <summary>
		/// PatchSize and FileDownloadPriority are unboxed to int; a null or non-int stored value
		/// makes the cast throw.
		/// </summary>
		public int PatchSize {
			get {
				return (int)this.GetValue("int", "PatchSize");
			}
			set {}
		}

		public string SecurityUpdate {
			get {
				return (string)this.GetValue("string", "SecurityUpdate");
			}
			set {}
		}

		public global::System.DateTime ReleaseDate {
			get {
				return (global::System.DateTime)this.GetValue("DateTime", "ReleaseDate");
			}
			set {}
		}

		public int FileDownloadPriority {
			get {
				return (int)this.GetValue("int", "FileDownloadPriority");
			}
			set {}
		}

		public string IsPrimaryDownload {
			get {
				return (string)this.GetValue("string", "IsPrimaryDownload");
			}
			set {}
		}

		public string IsBinary {
			get {
				return (string)this.GetValue("string", "IsBinary");
			}
			set {}
		}

		#endregion
	}
}
