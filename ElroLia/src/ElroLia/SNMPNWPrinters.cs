using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the SNMPNWPrinters data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class SNMPNWPrinters : BaseDataClass
    {
        public SNMPNWPrinters()
        {
            _dataClassTypeGuid = new Guid("ddca3b62-6432-4b5e-9622-f9d3486e79f5");
        }
        public SNMPNWPrinters(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("ddca3b62-6432-4b5e-9622-f9d3486e79f5");
        }
    }
}
