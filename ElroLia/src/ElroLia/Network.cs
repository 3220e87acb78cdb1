using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the Network data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class Network : BaseDataClass
    {
        public Network()
        {
            _dataClassTypeGuid = new Guid("1d9561d2-17bb-4aad-8721-4e411574e363");
        }
        public Network(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("1d9561d2-17bb-4aad-8721-4e411574e363");
        }
    }
}
