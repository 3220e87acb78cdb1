using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AeXSWAdobe data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AeXSWAdobe : BaseDataClass
    {
        public AeXSWAdobe()
        {
            _dataClassTypeGuid = new Guid("dca4e20f-073a-4b04-bf19-ad7910044547");
        }
        public AeXSWAdobe(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("dca4e20f-073a-4b04-bf19-ad7910044547");
        }
    }
}
