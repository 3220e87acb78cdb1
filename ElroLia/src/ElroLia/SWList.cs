using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the SWList data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class SWList : BaseDataClass
    {
        public SWList()
        {
            _dataClassTypeGuid = new Guid("57565092-13a1-4ee8-ae7d-253112c5177c");
        }
        public SWList(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("57565092-13a1-4ee8-ae7d-253112c5177c");
        }
    }
}
