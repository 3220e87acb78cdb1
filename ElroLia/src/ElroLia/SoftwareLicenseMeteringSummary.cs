using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the SoftwareLicenseMeteringSummary data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class SoftwareLicenseMeteringSummary : BaseDataClass
    {
        public SoftwareLicenseMeteringSummary()
        {
            _dataClassTypeGuid = new Guid("4eb3dc29-26b5-4ac3-8ce7-cba0c1dd50d5");
        }
        public SoftwareLicenseMeteringSummary(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("4eb3dc29-26b5-4ac3-8ce7-cba0c1dd50d5");
        }
    }
}
