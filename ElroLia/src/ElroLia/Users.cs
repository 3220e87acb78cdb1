/*
 * Exposes one user-account record: integer user and group IDs, plus login name, password, full
 * name, home directory and login shell as text. The constructors set the fixed type GUID, and each
 * getter reads its field by label through GetValue. The setters are empty.
 */
using System;

using System.Web.Services;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	[Serializable]
	public class Users : BaseDataClass {

		public Users() {
			this._dataClassTypeGuid = new Guid("18f37f67-b3b1-4b4a-8851-d100696c93aa");
		}

		public Users(DataClassRowData data): base(data) {
			this._dataClassTypeGuid = new Guid("18f37f67-b3b1-4b4a-8851-d100696c93aa");
		}

		#region Strongly typed DataClass methods

		/// <summary>
		/// User ID and Group ID are unboxed to int, so a null or non-int stored value makes the
		/// cast throw.
		/// </summary>
		public int UserID {
			get {
				return (int)this.GetValue("int", "User ID");
			}
			set {}
		}

		public string LoginName {
			get {
				return (string)this.GetValue("string", "Login Name");
			}
			set {}
		}

		public string Password {
			get {
				return (string)this.GetValue("string", "Password");
			}
			set {}
		}

		public int GroupID {
			get {
				return (int)this.GetValue("int", "Group ID");
			}
			set {}
		}

		public string FullName {
			get {
				return (string)this.GetValue("string", "Full Name");
			}
			set {}
		}

		/// <summary>
		/// Home Directory and Login Shell are returned as the stored text.
		/// </summary>
		public string HomeDirectory {
			get {
				return (string)this.GetValue("string", "Home Directory");
			}
			set {}
		}

		public string LoginShell {
			get {
				return (string)this.GetValue("string", "Login Shell");
			}
			set {}
		}

		#endregion
	}
}
