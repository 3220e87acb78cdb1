using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the CostCenterDetails data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class CostCenterDetails : BaseDataClass
    {
        public CostCenterDetails()
        {
            _dataClassTypeGuid = new Guid("becb1352-4a92-4579-b459-fa8999cfb9b8");
        }
        public CostCenterDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("becb1352-4a92-4579-b459-fa8999cfb9b8");
        }
    }
}
