/*
 * Exposes one Guid column, InventoryRuleGuid, of a data-class row, read through GetValue and
 * unboxed; the setter stores nothing.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class InstalledMicrosoftSoftwareUpdate : BaseDataClass
    {
        public InstalledMicrosoftSoftwareUpdate()
        {
            _dataClassTypeGuid = new Guid("9d326bb4-75d4-4db9-9946-59141bd1d44e");
        }
        public InstalledMicrosoftSoftwareUpdate(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("9d326bb4-75d4-4db9-9946-59141bd1d44e");
        }
        public global::System.Guid InventoryRuleGuid
        {
            get
            {
                // Unboxing to Guid throws if GetValue returns null or a value of another type,
                // such as a GUID held as a string.
                return ((global::System.Guid)(GetValue("Guid", "InventoryRuleGuid")));
            }
            set
            {
            }
        }
    }
}
