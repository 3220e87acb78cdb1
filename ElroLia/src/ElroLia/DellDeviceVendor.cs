using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the DellDeviceVendor data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class DellDeviceVendor : BaseDataClass
    {
        public DellDeviceVendor()
        {
            _dataClassTypeGuid = new Guid("bc9e7e10-8765-899c-0c40-838279adbebd");
        }
        public DellDeviceVendor(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("bc9e7e10-8765-899c-0c40-838279adbebd");
        }
    }
}
