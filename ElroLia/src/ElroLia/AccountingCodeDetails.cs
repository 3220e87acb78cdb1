/*
 * Wraps one row of a data class, identified by a fixed type GUID, and exposes its columns as typed
 * properties. Each getter reads a column through the base class GetValue by type name and column
 * name, and each setter writes back through SetValue with the same pair.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class AccountingCodeDetails : BaseDataClass
    {
        public AccountingCodeDetails()
        {
            // Both constructors assign the same GUID, so a row built empty or from
            // DataClassRowData is tagged with the same data class.
            _dataClassTypeGuid = new Guid("8f115972-f7be-4555-b5db-84fb68c7588c");
        }
        public AccountingCodeDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("8f115972-f7be-4555-b5db-84fb68c7588c");
        }
        public string CostId
        {
            get
            {
                return (string)GetValue("string", "Cost Id");
            }
            set
            {
                SetValue("string", "Cost Id", value);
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
        public string Depreciable
        {
            get
            {
                return (string)GetValue("string", "Depreciable");
            }
            set
            {
                SetValue("string", "Depreciable", value);
            }
        }
    }
}
