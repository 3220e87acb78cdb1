using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the Manufacturer data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class Manufacturer : BaseDataClass
    {
        public Manufacturer()
        {
            _dataClassTypeGuid = new Guid("b9d54fd2-0863-4aa9-9909-ad2fab9bdaec");
        }
        public Manufacturer(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("b9d54fd2-0863-4aa9-9909-ad2fab9bdaec");
        }
    }
}
