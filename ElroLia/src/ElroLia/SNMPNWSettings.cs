using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the SNMPNWSettings data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class SNMPNWSettings : BaseDataClass
    {
        public SNMPNWSettings()
        {
            _dataClassTypeGuid = new Guid("25dfa607-e09d-4d14-895c-641e9174d609");
        }
        public SNMPNWSettings(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("25dfa607-e09d-4d14-895c-641e9174d609");
        }
    }
}
