using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the OperatingSystem data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class OperatingSystem : BaseDataClass
    {
        public OperatingSystem()
        {
            _dataClassTypeGuid = new Guid("bc03006b-6afd-4a32-925a-e9b6ca96e6c2");
        }
        public OperatingSystem(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("bc03006b-6afd-4a32-925a-e9b6ca96e6c2");
        }
    }
}
