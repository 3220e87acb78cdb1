using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for ReceivingItemUpgradeEvent
	/// </summary>
	[Serializable]
	public class ReceivingItemUpgradeEvent : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ReceivingItemUpgradeEvent() {
			// Same GUID is set again in the row-data constructor; keep both equal.
			_dataClassTypeGuid = new Guid("1ffad823-5643-44b2-898b-b38e120206f7");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public ReceivingItemUpgradeEvent(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("1ffad823-5643-44b2-898b-b38e120206f7");

		}

        /// <summary>
        /// Cast straight to Guid; a null value would make the unboxing throw.
        /// </summary>
        public Guid OriginalItem { get { return (Guid)GetValue("Guid", "Original Item"); } set { } }

        /// <summary>
        /// The empty setter drops assignments, so this link cannot be changed through this class.
        /// </summary>
        public Guid UpgradedItem { get { return (Guid)GetValue("Guid", "Upgraded Item"); } set { } }

	}
}
