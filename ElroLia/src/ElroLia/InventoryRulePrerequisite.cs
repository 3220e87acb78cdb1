using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the InventoryRulePrerequisite data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class InventoryRulePrerequisite : BaseDataClass
    {
        public InventoryRulePrerequisite()
        {
            _dataClassTypeGuid = new Guid("71ac831d-3a9b-4f67-9877-05695d802809");
        }
        public InventoryRulePrerequisite(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("71ac831d-3a9b-4f67-9877-05695d802809");
        }
    }
}
