using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AeXEUResults data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AeXEUResults : BaseDataClass
    {
        public AeXEUResults()
        {
            _dataClassTypeGuid = new Guid("dafb3dfa-4c4a-4b8a-b203-2861d342c36e");
        }
        public AeXEUResults(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("dafb3dfa-4c4a-4b8a-b203-2861d342c36e");
        }
    }
}
