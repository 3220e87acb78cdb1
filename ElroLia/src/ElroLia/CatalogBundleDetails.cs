using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the CatalogBundleDetails data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class CatalogBundleDetails : BaseDataClass
    {
        public CatalogBundleDetails()
        {
            _dataClassTypeGuid = new Guid("dd6174d2-294e-40c5-b27b-ae8ebb19642e");
        }
        public CatalogBundleDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("dd6174d2-294e-40c5-b27b-ae8ebb19642e");
        }
    }
}
