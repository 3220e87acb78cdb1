using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the RootUsage data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class RootUsage : BaseDataClass
    {
        public RootUsage()
        {
            _dataClassTypeGuid = new Guid("3e24a375-b2a7-454c-b0bd-0d219582165a");
        }
        public RootUsage(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("3e24a375-b2a7-454c-b0bd-0d219582165a");
        }
    }
}
