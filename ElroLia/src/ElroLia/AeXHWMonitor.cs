using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AeXHWMonitor data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AeXHWMonitor : BaseDataClass
    {
        public AeXHWMonitor()
        {
            _dataClassTypeGuid = new Guid("e1ca654e-3d22-437e-93d5-c2b81917d97a");
        }
        public AeXHWMonitor(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("e1ca654e-3d22-437e-93d5-c2b81917d97a");
        }
    }
}
