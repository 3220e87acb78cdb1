using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AeXSrvDHCP data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AeXSrvDHCP : BaseDataClass
    {
        public AeXSrvDHCP()
        {
            _dataClassTypeGuid = new Guid("23af2cdf-8573-4588-972e-2e3dc386dea6");
        }
        public AeXSrvDHCP(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("23af2cdf-8573-4588-972e-2e3dc386dea6");
        }
    }
}
