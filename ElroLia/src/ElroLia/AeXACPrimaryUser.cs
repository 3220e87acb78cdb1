using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AeXACPrimaryUser data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AeXACPrimaryUser : BaseDataClass
    {
        public AeXACPrimaryUser()
        {
            _dataClassTypeGuid = new Guid("becf506c-1a95-489d-bff6-481f53845ebf");
        }
        public AeXACPrimaryUser(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("becf506c-1a95-489d-bff6-481f53845ebf");
        }
    }
}
