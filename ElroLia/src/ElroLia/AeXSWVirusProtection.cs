/*
 * Describes one anti-virus product file as read-only properties: vendor, product name and version,
 * language, file name, size, path and extension, descriptive names and two timestamps. The
 * constructors set the fixed type GUID. Each getter asks GetValue for its field by a type name and
 * label, then casts to string, int or DateTime to match. All setters are empty, so values come
 * only from the row passed to the data constructor.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class AeXSWVirusProtection : BaseDataClass {

		public AeXSWVirusProtection() {
			this._dataClassTypeGuid = new Guid("ce5e57f0-d09f-4b0a-9b5b-6e3ab0192208");
		}

		public AeXSWVirusProtection(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("ce5e57f0-d09f-4b0a-9b5b-6e3ab0192208");
		}

		#region Strongly typed DataClass methods

		public string Manufacturer {
			get {
				return (string)this.GetValue("string", "Manufacturer");
			}
			set {}
		}

		/// <summary>
		/// Labels here mix styles: "ProductName" and "InternalName" have no space while "File Name"
		/// and "File Path" do, so a new label must match the stored field exactly.
		/// </summary>
		public string ProductName {
			get {
				return (string)this.GetValue("string", "ProductName");
			}
			set {}
		}

		public string ProductVersion {
			get {
				return (string)this.GetValue("string", "ProductVersion");
			}
			set {}
		}

		public string Language {
			get {
				return (string)this.GetValue("string", "Language");
			}
			set {}
		}

		public string FileName {
			get {
				return (string)this.GetValue("string", "File Name");
			}
			set {}
		}

		/// <summary>
		/// File Size is read as an int; a boxed long or a null would make the unboxing cast throw.
		/// </summary>
		public int FileSize {
			get {
				return (int)this.GetValue("int", "File Size");
			}
			set {}
		}

		/// <summary>
		/// "Directory File Time" and "File Modification Time" are separate fields, each unboxed to
		/// DateTime on its own.
		/// </summary>
		public global::System.DateTime DirectoryFileTime {
			get {
				return (global::System.DateTime)this.GetValue("DateTime", "Directory File Time");
			}
			set {}
		}

		public string ExecutableType {
			get {
				return (string)this.GetValue("string", "Executable Type");
			}
			set {}
		}

		public string InternalName {
			get {
				return (string)this.GetValue("string", "InternalName");
			}
			set {}
		}

		public string KnownAs {
			get {
				return (string)this.GetValue("string", "KnownAs");
			}
			set {}
		}

		public string FileDescription {
			get {
				return (string)this.GetValue("string", "File Description");
			}
			set {}
		}

		public string FilePath {
			get {
				return (string)this.GetValue("string", "File Path");
			}
			set {}
		}

		public string FileExtension {
			get {
				return (string)this.GetValue("string", "File Extension");
			}
			set {}
		}

		public global::System.DateTime FileModificationTime {
			get {
				return (global::System.DateTime)this.GetValue("DateTime", "File Modification Time");
			}
			set {}
		}

		#endregion
	}
}
