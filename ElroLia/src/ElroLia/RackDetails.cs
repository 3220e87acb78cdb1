using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the RackDetails data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class RackDetails : BaseDataClass
    {
        public RackDetails()
        {
            _dataClassTypeGuid = new Guid("e323abe2-1620-4000-8bc4-d8765ba3fb91");
        }
        public RackDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("e323abe2-1620-4000-8bc4-d8765ba3fb91");
        }
    }
}
