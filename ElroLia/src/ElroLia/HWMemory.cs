using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the HWMemory data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class HWMemory : BaseDataClass
    {
        public HWMemory()
        {
            _dataClassTypeGuid = new Guid("a1e0df2f-164c-8e34-a709-b7f312a3e184");
        }
        public HWMemory(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("a1e0df2f-164c-8e34-a709-b7f312a3e184");
        }
    }
}
