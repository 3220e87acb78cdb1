using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AccountingInformation data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AccountingInformation : BaseDataClass
    {
        public AccountingInformation()
        {
            _dataClassTypeGuid = new Guid("8b92ef99-7bac-49a0-8694-48d7558bc7ee");
        }
        public AccountingInformation(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("8b92ef99-7bac-49a0-8694-48d7558bc7ee");
        }
    }
}
