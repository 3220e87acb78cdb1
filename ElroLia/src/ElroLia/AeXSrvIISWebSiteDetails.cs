using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AeXSrvIISWebSiteDetails data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AeXSrvIISWebSiteDetails : BaseDataClass
    {
        public AeXSrvIISWebSiteDetails()
        {
            _dataClassTypeGuid = new Guid("e76aa019-cd8b-47c4-9665-45c6ecd266c6");
        }
        public AeXSrvIISWebSiteDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("e76aa019-cd8b-47c4-9665-45c6ecd266c6");
        }
    }
}
