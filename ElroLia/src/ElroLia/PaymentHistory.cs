using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the PaymentHistory data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class PaymentHistory : BaseDataClass
    {
        public PaymentHistory()
        {
            _dataClassTypeGuid = new Guid("4a2cd3ee-6257-4f75-a8ae-83db6eea7db4");
        }
        public PaymentHistory(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("4a2cd3ee-6257-4f75-a8ae-83db6eea7db4");
        }
    }
}
