using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the Memory data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class Memory : BaseDataClass
    {
        public Memory()
        {
            _dataClassTypeGuid = new Guid("08d80c93-06d9-4c82-b52c-2c9bb5610bcb");
        }
        public Memory(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("08d80c93-06d9-4c82-b52c-2c9bb5610bcb");
        }
    }
}
