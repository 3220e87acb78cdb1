using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the DepreciationDetails data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class DepreciationDetails : BaseDataClass
    {
        public DepreciationDetails()
        {
            _dataClassTypeGuid = new Guid("bce1742e-787d-41a0-ae5d-ef566a8a4e5e");
        }
        public DepreciationDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("bce1742e-787d-41a0-ae5d-ef566a8a4e5e");
        }
    }
}
