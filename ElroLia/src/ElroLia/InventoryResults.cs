using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the InventoryResults data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class InventoryResults : BaseDataClass
    {
        public InventoryResults()
        {
            _dataClassTypeGuid = new Guid("7efc86cb-3642-0c35-6c57-26e6ca21ae6f");
        }
        public InventoryResults(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("7efc86cb-3642-0c35-6c57-26e6ca21ae6f");
        }
    }
}
