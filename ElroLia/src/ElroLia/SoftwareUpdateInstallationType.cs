using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the SoftwareUpdateInstallationType data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class SoftwareUpdateInstallationType : BaseDataClass
    {
        public SoftwareUpdateInstallationType()
        {
            _dataClassTypeGuid = new Guid("45d4be10-0488-466b-9aa4-6419919a683e");
        }
        public SoftwareUpdateInstallationType(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("45d4be10-0488-466b-9aa4-6419919a683e");
        }
    }
}
