using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the CostTypeDetails data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class CostTypeDetails : BaseDataClass
    {
        public CostTypeDetails()
        {
            _dataClassTypeGuid = new Guid("af16f6d1-f3ce-4d74-b12c-c00bc7c3539f");
        }
        public CostTypeDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("af16f6d1-f3ce-4d74-b12c-c00bc7c3539f");
        }
    }
}
