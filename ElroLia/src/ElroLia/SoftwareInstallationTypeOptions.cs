using System;

namespace ElroLia
{
    /// <summary>
    /// Row of the SoftwareInstallationTypeOptions data class. Its columns travel unchanged in MyDataRow.
    /// </summary>
    [Serializable]
    public class SoftwareInstallationTypeOptions : BaseDataClass
    {
        public SoftwareInstallationTypeOptions()
        {
            _dataClassTypeGuid = new Guid("17b6e576-eada-47c6-9dec-f0705c03817c");
        }
        public SoftwareInstallationTypeOptions(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("17b6e576-eada-47c6-9dec-f0705c03817c");
        }
    }
}
