using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the AeXHWMouse data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class AeXHWMouse : BaseDataClass
    {
        public AeXHWMouse()
        {
            _dataClassTypeGuid = new Guid("9960d37d-58bb-427c-9711-4b2a25029727");
        }
        public AeXHWMouse(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("9960d37d-58bb-427c-9711-4b2a25029727");
        }
    }
}
