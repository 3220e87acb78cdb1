/*
 * Wraps one read-write string column, Skip Metering Calculation, of a data-class row through
 * GetValue and SetValue.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class SoftwareLicenseOptions : BaseDataClass
    {
        public SoftwareLicenseOptions()
        {
            _dataClassTypeGuid = new Guid("33be67cd-30c9-4f58-bfc0-13412f730aac");
        }
        public SoftwareLicenseOptions(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("33be67cd-30c9-4f58-bfc0-13412f730aac");
        }
        public string SkipMeteringCalculation
        {
            get
            {
                // The flag is a string, not a bool, so callers test its text; "true" and "True"
                // differ unless compared case-insensitively.
                return (string)GetValue("string", "Skip Metering Calculation");
            }
            set
            {
                SetValue("string", "Skip Metering Calculation", value);
            }
        }
    }
}
