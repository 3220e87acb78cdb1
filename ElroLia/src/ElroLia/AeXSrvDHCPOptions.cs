using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AeXSrvDHCPOptions data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AeXSrvDHCPOptions : BaseDataClass
    {
        public AeXSrvDHCPOptions()
        {
            _dataClassTypeGuid = new Guid("41214733-d73a-451f-ab31-863878a36160");
        }
        public AeXSrvDHCPOptions(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("41214733-d73a-451f-ab31-863878a36160");
        }
    }
}
