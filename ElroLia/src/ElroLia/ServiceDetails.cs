using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the ServiceDetails data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class ServiceDetails : BaseDataClass
    {
        public ServiceDetails()
        {
            _dataClassTypeGuid = new Guid("3af55cc2-2fe0-4dcd-9810-de622d4bfa82");
        }
        public ServiceDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("3af55cc2-2fe0-4dcd-9810-de622d4bfa82");
        }
    }
}
