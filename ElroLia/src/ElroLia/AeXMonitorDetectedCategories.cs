/*
 * Exposes a data-class row as typed properties, read through GetValue with a type name and a
 * column name. The row has four string columns and three underscore-prefixed Guid columns. All
 * setters are empty, so the object only reads.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class AeXMonitorDetectedCategories : BaseDataClass
    {
        public AeXMonitorDetectedCategories()
        {
            _dataClassTypeGuid = new Guid("cf85ca0a-d87c-4691-a7be-bc9e7453d6e8");
        }
        public AeXMonitorDetectedCategories(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("cf85ca0a-d87c-4691-a7be-bc9e7453d6e8");
        }
        public string DetectedDate
        {
            get
            {
                // Detected Date is read as a string, not a DateTime, so sorting or comparing it
                // works on text unless the caller parses it.
                return (string)GetValue("string", "Detected Date");
            }
            set
            {
            }
        }
        public string Category
        {
            get
            {
                return (string)GetValue("string", "Category");
            }
            set
            {
            }
        }
        public string MonitorPack
        {
            get
            {
                return (string)GetValue("string", "Monitor Pack");
            }
            set
            {
            }
        }
        public string Solution
        {
            get
            {
                return (string)GetValue("string", "Solution");
            }
            set
            {
            }
        }
        public global::System.Guid _SolutionGuid
        {
            get
            {
                // These property names keep the leading underscore of their column names, so the
                // text passed to GetValue matches the property name exactly.
                return ((global::System.Guid)(GetValue("Guid", "_SolutionGuid")));
            }
            set
            {
            }
        }
        public global::System.Guid _MonitorPackGuid
        {
            get
            {
                return ((global::System.Guid)(GetValue("Guid", "_MonitorPackGuid")));
            }
            set
            {
            }
        }
        public global::System.Guid _CategoryGuid
        {
            get
            {
                return ((global::System.Guid)(GetValue("Guid", "_CategoryGuid")));
            }
            set
            {
            }
        }
    }
}
