/*
 * Reads one data class row as properties: name, description, type and controller type as strings,
 * and five counts as ints, each through GetValue with a matching tag and column name. Both
 * constructors set the same fixed type GUID, and the setters are empty.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class Drive : BaseDataClass
    {
        #region boilerplate
        public Drive() : base()
        {
            _dataClassTypeGuid = new Guid("be098964-206b-4d0d-9793-38c1b3bec006");
        }

        public Drive(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("be098964-206b-4d0d-9793-38c1b3bec006");
        }
        #endregion

        #region DataClass attributes
        public string Name
        {
            get
            {
                return (string) GetValue("string", "Name");
            }
            set
            {
            }
        }

        public string Description
        {
            get
            {
                return (string) GetValue("string", "Description");
            }
            set
            {
            }
        }

        public int BytesPerSector
        {
            get
            {
                // The int cast throws if the stored value is null or not an int, and the same
                // applies to each int column below.
                return (int) GetValue("int", "Bytes per Sector");
            }
            set
            {
            }
        }

        public int SectorsPerTack
        {
            get
            {
                // The key string "Sectors per Tack" is what is looked up; editing its spelling
                // changes which column is read.
                return (int) GetValue("int", "Sectors per Tack");
            }
            set
            {
            }
        }

        public int TracksPerCylinder
        {
            get
            {
                return (int) GetValue("int", "Tracks per Cylinder");
            }
            set
            {
            }
        }

        public int TotalCylinders
        {
            get
            {
                return (int) GetValue("int", "Total Cylinders");
            }
            set
            {
            }
        }

        public int SectorsPerUnit
        {
            get
            {
                // Each count is read as a separate column; nothing here multiplies them or checks
                // them against each other.
                return (int) GetValue("int", "Sectors per Unit");
            }
            set
            {
            }
        }

        public string Type
        {
            get
            {
                return (string) GetValue("string", "Type");
            }
            set
            {
            }
        }

        public string ControllerType
        {
            get
            {
                // Read as a string; a null comes back unchanged.
                return (string) GetValue("string", "Controller Type");
            }
            set
            {
            }
        }

        #endregion
    }
}
