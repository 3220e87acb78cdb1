using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the RebootHistory data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class RebootHistory : BaseDataClass
    {
        public RebootHistory()
        {
            _dataClassTypeGuid = new Guid("37e2a876-fa02-453b-8d17-530de8615431");
        }
        public RebootHistory(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("37e2a876-fa02-453b-8d17-530de8615431");
        }
    }
}
