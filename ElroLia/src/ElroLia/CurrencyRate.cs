using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the CurrencyRate data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class CurrencyRate : BaseDataClass
    {
        public CurrencyRate()
        {
            _dataClassTypeGuid = new Guid("a8ed88a4-c90c-4abb-a678-19f0e8756c33");
        }
        public CurrencyRate(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("a8ed88a4-c90c-4abb-a678-19f0e8756c33");
        }
    }
}
