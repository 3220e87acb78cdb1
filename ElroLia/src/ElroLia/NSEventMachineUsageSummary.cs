using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the NSEventMachineUsageSummary data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class NSEventMachineUsageSummary : BaseDataClass
    {
        public NSEventMachineUsageSummary()
        {
            _dataClassTypeGuid = new Guid("11c9f99f-4b5e-4e28-ad0a-9862393f1907");
        }
        public NSEventMachineUsageSummary(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("11c9f99f-4b5e-4e28-ad0a-9862393f1907");
        }
    }
}
