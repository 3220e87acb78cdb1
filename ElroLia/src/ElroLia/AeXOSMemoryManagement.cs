using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AeXOSMemoryManagement data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AeXOSMemoryManagement : BaseDataClass
    {
        public AeXOSMemoryManagement()
        {
            _dataClassTypeGuid = new Guid("d3c1f7b3-73f2-479e-8771-a7ab7cd59b4b");
        }
        public AeXOSMemoryManagement(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("d3c1f7b3-73f2-479e-8771-a7ab7cd59b4b");
        }
    }
}
