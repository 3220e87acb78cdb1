/*
 * Unlike the read-only data classes beside it, every property here both reads and writes its
 * column. Getters cast the result of GetValue, and setters pass the same type tag, column name and
 * new value to SetValue. Several columns hold Guids and one holds a DateTime, while amount,
 * status, description and exchange rate are strings. Both constructors stamp the same fixed type
 * GUID after the base constructor runs.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class CostItems : BaseDataClass
    {
        #region boilerplate
        public CostItems() : base()
        {
            _dataClassTypeGuid = new Guid("60b43197-35f3-45a3-a8a7-999370cbd1b9");
        }

        public CostItems(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("60b43197-35f3-45a3-a8a7-999370cbd1b9");
        }
        #endregion

        #region DataClass attributes
        public Guid Type
        {
            get
            {
                // Guid is a value type, so a null stored value makes this cast throw rather than
                // return Guid.Empty.
                return (Guid) GetValue("Guid", "Type");
            }
            set
            {
                // Uses the same tag and column name as the getter above; the two must change
                // together.
                SetValue("Guid", "Type", value);
            }
        }

        public Guid AccountingCode
        {
            get
            {
                return (Guid) GetValue("Guid", "Accounting Code");
            }
            set
            {
                SetValue("Guid", "Accounting Code", value);
            }
        }

        public DateTime Date
        {
            get
            {
                return (DateTime) GetValue("DateTime", "Date");
            }
            set
            {
                SetValue("DateTime", "Date", value);
            }
        }

        public string Amount
        {
            get
            {
                return (string) GetValue("string", "Amount");
            }
            set
            {
                // The amount is stored as a string, so no numeric check or rounding happens on
                // set.
                SetValue("string", "Amount", value);
            }
        }

        public string Status
        {
            get
            {
                return (string) GetValue("string", "Status");
            }
            set
            {
                SetValue("string", "Status", value);
            }
        }

        public string Description
        {
            get
            {
                return (string) GetValue("string", "Description");
            }
            set
            {
                SetValue("string", "Description", value);
            }
        }

        public Guid PurchaseOrder
        {
            get
            {
                return (Guid) GetValue("Guid", "Purchase Order");
            }
            set
            {
                SetValue("Guid", "Purchase Order", value);
            }
        }

        public Guid _CurrencyGuid
        {
            get
            {
                return (Guid) GetValue("Guid", "_CurrencyGuid");
            }
            set
            {
                // The leading underscore is part of the column name passed to both GetValue and
                // SetValue.
                SetValue("Guid", "_CurrencyGuid", value);
            }
        }

        public string _ExchangeRate
        {
            get
            {
                // The exchange rate is also a string; no conversion of Amount with it happens
                // here.
                return (string) GetValue("string", "_ExchangeRate");
            }
            set
            {
                SetValue("string", "_ExchangeRate", value);
            }
        }

        #endregion
    }
}
