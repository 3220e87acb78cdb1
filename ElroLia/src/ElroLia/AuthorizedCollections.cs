using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AuthorizedCollections data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AuthorizedCollections : BaseDataClass
    {
        public AuthorizedCollections()
        {
            _dataClassTypeGuid = new Guid("d1b21260-f8fc-42e2-9583-4e84f7ee98fb");
        }
        public AuthorizedCollections(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("d1b21260-f8fc-42e2-9583-4e84f7ee98fb");
        }
    }
}
