using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for Desktop setting on users' computer.
	/// </summary>
	[Serializable]
	public class AeXOSDesktop : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public AeXOSDesktop() {
			// Both constructors must assign this same GUID.
			_dataClassTypeGuid = new Guid("43b095ca-fe21-4467-8936-8a221fd21bcd");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public AeXOSDesktop(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("43b095ca-fe21-4467-8936-8a221fd21bcd");

		}

        /// <summary>
        /// Each key, spaces included, must match its stored column name.
        /// </summary>
        public string DesktopScheme { get { return (string)GetValue("string", "Desktop Scheme"); } set { } }

        public string CursorScheme { get { return (string)GetValue("string", "Cursor Scheme"); } set { } }

        public string Wallpaper { get { return (string)GetValue("string", "Wallpaper"); } set { } }

        /// <summary>
        /// Kept as a string, not a bool, so the caller interprets its text.
        /// </summary>
        public string TileWallpaper { get { return (string)GetValue("string", "Tile Wallpaper"); } set { } }

        /// <summary>
        /// All setters are empty; assigning any property has no effect.
        /// </summary>
        public string InternationalSetting { get { return (string)GetValue("string", "International Setting"); } set { } }

	}
}
