using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the StandardContractInformation data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class StandardContractInformation : BaseDataClass
    {
        public StandardContractInformation()
        {
            _dataClassTypeGuid = new Guid("a1bf3849-1626-422a-a0a1-39b1a1b5535c");
        }
        public StandardContractInformation(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("a1bf3849-1626-422a-a0a1-39b1a1b5535c");
        }
    }
}
