/*
 * Wraps a received line-item row with read-write typed properties. Both constructors set the type
 * GUID in _dataClassTypeGuid. Each getter fetches a column by type name and label through
 * GetValue, and each setter hands the same pair to SetValue, so a read after a write targets the
 * same column.
 */
using System;

namespace ElroLia {
	/// <summary>
	/// Represents a special subclass of BaseDataClass that is specifically
	/// for ReceivedLineItems
	/// </summary>
	[Serializable]
	public class ReceivedLineItems : BaseDataClass {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ReceivedLineItems() {
			_dataClassTypeGuid = new Guid("e8a94b54-e2a5-4c88-be78-d1d750c031a5");
		}

		/// <summary>
		/// Construct from DataClassRowData
		/// </summary>
		/// <param name="data">DataClassRowData that is used to construct the Class</param>
		public ReceivedLineItems(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : base(data) {
			_dataClassTypeGuid = new Guid("e8a94b54-e2a5-4c88-be78-d1d750c031a5");

		}

        /// <summary>
        /// Guid is a value type, so a null from GetValue makes this cast throw. A GUID stored as a
        /// string would also throw, because unboxing never parses.
        /// </summary>
        public Guid CatalogItem { get { return (Guid)GetValue("Guid","Catalog Item"); } set { SetValue("Guid","Catalog Item", value); } }

        public string DisplayName { get { return (string)GetValue("string","Display Name"); } set { SetValue("string","Display Name", value); } }

        public string Description { get { return (string)GetValue("string","Description"); } set { SetValue("string","Description", value); } }

        public int Quantity { get { return (int)GetValue("int","Quantity"); } set { SetValue("int","Quantity", value); } }

        /// <summary>
        /// Cost and tax travel as strings under the "string" type name, so this class does no
        /// numeric conversion on them.
        /// </summary>
        public string UnitCost { get { return (string)GetValue("string","Unit Cost"); } set { SetValue("string","Unit Cost", value); } }

        public string TaxAmount { get { return (string)GetValue("string","Tax Amount"); } set { SetValue("string","Tax Amount", value); } }

        public Guid LineItemID { get { return (Guid)GetValue("Guid","Line Item ID"); } set { SetValue("Guid","Line Item ID", value); } }

        public Guid Owner { get { return (Guid)GetValue("Guid","Owner"); } set { SetValue("Guid","Owner", value); } }

        public Guid AssociatedResource { get { return (Guid)GetValue("Guid","Associated Resource"); } set { SetValue("Guid","Associated Resource", value); } }

        /// <summary>
        /// The label keeps the leading underscore, matching the property name character for
        /// character.
        /// </summary>
        public Guid _CurrencyGuid { get { return (Guid)GetValue("Guid","_CurrencyGuid"); } set { SetValue("Guid","_CurrencyGuid", value); } }

        public string _ExchangeRate { get { return (string)GetValue("string","_ExchangeRate"); } set { SetValue("string","_ExchangeRate", value); } }

	}
}
