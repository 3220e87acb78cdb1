using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AeXOSWin16Subsystem data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AeXOSWin16Subsystem : BaseDataClass
    {
        public AeXOSWin16Subsystem()
        {
            _dataClassTypeGuid = new Guid("1f2c4918-676a-43b6-93c7-21d52023adc8");
        }
        public AeXOSWin16Subsystem(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("1f2c4918-676a-43b6-93c7-21d52023adc8");
        }
    }
}
