using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AeXOSAddRemovePrograms data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AeXOSAddRemovePrograms : BaseDataClass
    {
        public AeXOSAddRemovePrograms()
        {
            _dataClassTypeGuid = new Guid("d5297e5a-f56d-4f63-a52d-5a8f7efbe6e9");
        }
        public AeXOSAddRemovePrograms(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("d5297e5a-f56d-4f63-a52d-5a8f7efbe6e9");
        }
    }
}
