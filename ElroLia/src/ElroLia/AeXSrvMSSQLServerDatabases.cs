/*
 * Exposes one data class row as properties read through GetValue with a type tag and a column
 * display name. Only the user count is read as an int; the size, free space and growth columns are
 * strings, so no arithmetic happens here. Both constructors assign one fixed type GUID, and the
 * empty setters mean values come only from the row.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXSrvMSSQLServerDatabases : BaseDataClass
    {
        #region boilerplate
        public AeXSrvMSSQLServerDatabases() : base()
        {
            // Keep identical to the data-row constructor's GUID.
            _dataClassTypeGuid = new Guid("bec28516-b324-4494-8953-6dd984540a4a");
        }

        public AeXSrvMSSQLServerDatabases(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("bec28516-b324-4494-8953-6dd984540a4a");
        }
        #endregion

        #region DataClass attributes
        public string InstanceName
        {
            get
            {
                return (string) GetValue("string", "Instance Name");
            }
            set
            {
            }
        }

        public string DatabaseName
        {
            get
            {
                return (string) GetValue("string", "Database Name");
            }
            set
            {
            }
        }

        public string DataFileSizeMB
        {
            get
            {
                // The "(MB)" is part of the column name; the value is a string, so working out
                // used space means parsing this and Space Available first.
                return (string) GetValue("string", "Data File Size (MB)");
            }
            set
            {
            }
        }

        public string SpaceAvailableMB
        {
            get
            {
                return (string) GetValue("string", "Space Available (MB)");
            }
            set
            {
            }
        }

        public string DBOwner
        {
            get
            {
                return (string) GetValue("string", "DB Owner");
            }
            set
            {
            }
        }

        public int NumberOfUsers
        {
            get
            {
                // The only int column here; a null or non-int value makes the cast throw.
                return (int) GetValue("int", "Number Of Users");
            }
            set
            {
            }
        }

        public string Collation
        {
            get
            {
                return (string) GetValue("string", "Collation");
            }
            set
            {
            }
        }

        public string DataFilePath
        {
            get
            {
                return (string) GetValue("string", "Data File Path");
            }
            set
            {
            }
        }

        public string AutomaticallyGrowFile
        {
            get
            {
                // Read as a string rather than a bool, so callers interpret its text themselves.
                return (string) GetValue("string", "Automatically Grow File");
            }
            set
            {
            }
        }

        public string DataFileGrowthMode
        {
            get
            {
                return (string) GetValue("string", "Data File Growth Mode");
            }
            set
            {
            }
        }

        public string DataFileGrowthSize
        {
            get
            {
                // Read separately from Data File Growth Mode; nothing here links the two values.
                return (string) GetValue("string", "Data File Growth Size");
            }
            set
            {
            }
        }

        #endregion
    }
}
