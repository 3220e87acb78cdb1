using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AeXClientLogOn data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AeXClientLogOn : BaseDataClass
    {
        public AeXClientLogOn()
        {
            _dataClassTypeGuid = new Guid("974fa2fb-c797-41b1-bca7-0a285d0745d0");
        }
        public AeXClientLogOn(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("974fa2fb-c797-41b1-bca7-0a285d0745d0");
        }
    }
}
