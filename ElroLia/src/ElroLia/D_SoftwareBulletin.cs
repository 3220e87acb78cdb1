using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the D_SoftwareBulletin data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class D_SoftwareBulletin : BaseDataClass
    {
        public D_SoftwareBulletin()
        {
            _dataClassTypeGuid = new Guid("214631de-d9e0-475a-999d-57a79aadf4ae");
        }
        public D_SoftwareBulletin(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("214631de-d9e0-475a-999d-57a79aadf4ae");
        }
    }
}
