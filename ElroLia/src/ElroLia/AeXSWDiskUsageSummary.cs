/*
 * Reads two columns of a data class row, a file count as an int and a total size as a string, each
 * through GetValue with the matching tag; both constructors set one fixed type GUID.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXSWDiskUsageSummary : BaseDataClass
    {
        #region boilerplate
        public AeXSWDiskUsageSummary() : base()
        {
            _dataClassTypeGuid = new Guid("dac1518b-f77d-485c-951f-ea4592e34158");
        }

        public AeXSWDiskUsageSummary(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("dac1518b-f77d-485c-951f-ea4592e34158");
        }
        #endregion

        #region DataClass attributes
        public int TotalFilesReported
        {
            get
            {
                return (int) GetValue("int", "Total Files Reported");
            }
            set
            {
            }
        }

        public string TotalFileSizesKb
        {
            get
            {
                // The total is a string, so summing or comparing sizes needs parsing by the
                // caller.
                return (string) GetValue("string", "Total FileSizes Kb");
            }
            set
            {
            }
        }

        #endregion
    }
}
