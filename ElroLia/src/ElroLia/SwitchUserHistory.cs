using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the SwitchUserHistory data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class SwitchUserHistory : BaseDataClass
    {
        public SwitchUserHistory()
        {
            _dataClassTypeGuid = new Guid("a179e29b-3991-4cef-b00b-baeeba648755");
        }
        public SwitchUserHistory(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("a179e29b-3991-4cef-b00b-baeeba648755");
        }
    }
}
