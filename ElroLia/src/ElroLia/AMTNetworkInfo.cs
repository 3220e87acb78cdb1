using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AMTNetworkInfo data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AMTNetworkInfo : BaseDataClass
    {
        public AMTNetworkInfo()
        {
            _dataClassTypeGuid = new Guid("31e44c4e-cca1-40f7-8c8a-76cb90dfded3");
        }
        public AMTNetworkInfo(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("31e44c4e-cca1-40f7-8c8a-76cb90dfded3");
        }
    }
}
