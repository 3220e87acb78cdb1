using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AeXHWVideo data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AeXHWVideo : BaseDataClass
    {
        public AeXHWVideo()
        {
            _dataClassTypeGuid = new Guid("ea3e0f30-90b6-4abb-82d7-758b94e68342");
        }
        public AeXHWVideo(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("ea3e0f30-90b6-4abb-82d7-758b94e68342");
        }
    }
}
