using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AeXSWMSInternetExplorer data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AeXSWMSInternetExplorer : BaseDataClass
    {
        public AeXSWMSInternetExplorer()
        {
            _dataClassTypeGuid = new Guid("0d1903bf-f5bb-4b9f-8e9a-f6d63012694e");
        }
        public AeXSWMSInternetExplorer(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("0d1903bf-f5bb-4b9f-8e9a-f6d63012694e");
        }
    }
}
