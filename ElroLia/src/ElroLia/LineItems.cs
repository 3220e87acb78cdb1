/*
 * Wraps a data-class row for an order line (catalog item, names, quantity, costs, owner, currency
 * and exchange rate) as read-write properties. Getters call GetValue and setters call SetValue
 * with the same type name and column name, so a value set through a property is read back from the
 * same column. Guid and int columns are unboxed on read, while the money amounts are held as
 * strings.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class LineItems : BaseDataClass
    {
        public LineItems()
        {
            _dataClassTypeGuid = new Guid("f4f83fb4-cf1d-4eda-a91a-c24ac20b2c19");
        }
        public LineItems(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("f4f83fb4-cf1d-4eda-a91a-c24ac20b2c19");
        }
        public global::System.Guid CatalogItem
        {
            get
            {
                return ((global::System.Guid)(GetValue("Guid", "Catalog Item")));
            }
            set
            {
                // The Guid passed to SetValue is boxed as object. The getter's cast succeeds only
                // if GetValue gives back a boxed Guid.
                SetValue("Guid", "Catalog Item", value);
            }
        }
        public string DisplayName
        {
            get
            {
                return (string)GetValue("string", "Display Name");
            }
            set
            {
                SetValue("string", "Display Name", value);
            }
        }
        public string Description
        {
            get
            {
                return (string)GetValue("string", "Description");
            }
            set
            {
                SetValue("string", "Description", value);
            }
        }
        public int Quantity
        {
            get
            {
                // Quantity is an int, but Unit Cost and Tax Amount are strings. A line total such
                // as 3 × "2.50" therefore needs the cost parsed first, giving 7.50.
                return (int)GetValue("int", "Quantity");
            }
            set
            {
                SetValue("int", "Quantity", value);
            }
        }
        public string UnitCost
        {
            get
            {
                return (string)GetValue("string", "Unit Cost");
            }
            set
            {
                SetValue("string", "Unit Cost", value);
            }
        }
        public string TaxAmount
        {
            get
            {
                return (string)GetValue("string", "Tax Amount");
            }
            set
            {
                SetValue("string", "Tax Amount", value);
            }
        }
        public global::System.Guid LineItemID
        {
            get
            {
                return ((global::System.Guid)(GetValue("Guid", "Line Item ID")));
            }
            set
            {
                SetValue("Guid", "Line Item ID", value);
            }
        }
        public global::System.Guid Owner
        {
            get
            {
                return ((global::System.Guid)(GetValue("Guid", "Owner")));
            }
            set
            {
                SetValue("Guid", "Owner", value);
            }
        }
        public global::System.Guid _CurrencyGuid
        {
            get
            {
                return ((global::System.Guid)(GetValue("Guid", "_CurrencyGuid")));
            }
            set
            {
                // _CurrencyGuid and _ExchangeRate keep their underscore-prefixed column names as
                // property names. The exchange rate is a string, like the other amounts.
                SetValue("Guid", "_CurrencyGuid", value);
            }
        }
        public string _ExchangeRate
        {
            get
            {
                return (string)GetValue("string", "_ExchangeRate");
            }
            set
            {
                SetValue("string", "_ExchangeRate", value);
            }
        }
    }
}
