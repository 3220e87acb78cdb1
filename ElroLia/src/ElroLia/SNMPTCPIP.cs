using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the SNMPTCPIP data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class SNMPTCPIP : BaseDataClass
    {
        public SNMPTCPIP()
        {
            _dataClassTypeGuid = new Guid("56c1bc91-9df6-47b4-84dc-bdf294cfea0d");
        }
        public SNMPTCPIP(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("56c1bc91-9df6-47b4-84dc-bdf294cfea0d");
        }
    }
}
