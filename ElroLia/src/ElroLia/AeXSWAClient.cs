using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AeXSWAClient data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AeXSWAClient : BaseDataClass
    {
        public AeXSWAClient()
        {
            _dataClassTypeGuid = new Guid("4aa6ed78-bcea-4699-b9fa-24d5dce4c7f5");
        }
        public AeXSWAClient(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("4aa6ed78-bcea-4699-b9fa-24d5dce4c7f5");
        }
    }
}
