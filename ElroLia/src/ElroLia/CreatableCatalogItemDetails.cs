using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the CreatableCatalogItemDetails data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class CreatableCatalogItemDetails : BaseDataClass
    {
        public CreatableCatalogItemDetails()
        {
            _dataClassTypeGuid = new Guid("8f34d272-eb3c-4d1c-abe7-d349032b6905");
        }
        public CreatableCatalogItemDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("8f34d272-eb3c-4d1c-abe7-d349032b6905");
        }
    }
}
