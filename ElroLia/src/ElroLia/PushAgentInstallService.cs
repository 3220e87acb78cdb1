using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the PushAgentInstallService data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class PushAgentInstallService : BaseDataClass
    {
        public PushAgentInstallService()
        {
            _dataClassTypeGuid = new Guid("b115152c-4794-46b0-b3ce-b353d5fd0e09");
        }
        public PushAgentInstallService(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("b115152c-4794-46b0-b3ce-b353d5fd0e09");
        }
    }
}
