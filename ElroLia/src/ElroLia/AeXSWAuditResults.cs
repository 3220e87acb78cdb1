/*
 * Reads one data class row as typed properties: a version and a product type as strings, a scan
 * time as DateTime, and three counts as ints, each through GetValue with a matching type tag and
 * column name. Both constructors set the same type GUID, and the empty setters ignore assignment.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXSWAuditResults : BaseDataClass
    {
        #region boilerplate
        public AeXSWAuditResults() : base()
        {
            _dataClassTypeGuid = new Guid("986fa1db-628f-412a-9ed9-bf105816a3af");
        }

        public AeXSWAuditResults(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("986fa1db-628f-412a-9ed9-bf105816a3af");
        }
        #endregion

        #region DataClass attributes
        public string AgentVersion
        {
            get
            {
                return (string) GetValue("string", "Agent Version");
            }
            set
            {
            }
        }

        public DateTime ScanTime
        {
            get
            {
                // Throws if the row holds null or a non-DateTime value, since the result is
                // unboxed to a value type.
                return (DateTime) GetValue("DateTime", "Scan Time");
            }
            set
            {
            }
        }

        public string ProductType
        {
            get
            {
                return (string) GetValue("string", "Product Type");
            }
            set
            {
            }
        }

        public int TotalProductsReported
        {
            get
            {
                return (int) GetValue("int", "Total Products Reported");
            }
            set
            {
            }
        }

        public int ScanDuration
        {
            get
            {
                // Read as a plain int with no unit conversion; the unit is whatever the stored
                // column holds.
                return (int) GetValue("int", "Scan Duration");
            }
            set
            {
            }
        }

        public int FilesExamined
        {
            get
            {
                return (int) GetValue("int", "Files Examined");
            }
            set
            {
            }
        }

        #endregion
    }
}
