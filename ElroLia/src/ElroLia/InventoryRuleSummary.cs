using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the InventoryRuleSummary data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class InventoryRuleSummary : BaseDataClass
    {
        public InventoryRuleSummary()
        {
            _dataClassTypeGuid = new Guid("27a4854e-b26a-465e-b0ca-78cb079a954a");
        }
        public InventoryRuleSummary(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("27a4854e-b26a-465e-b0ca-78cb079a954a");
        }
    }
}
