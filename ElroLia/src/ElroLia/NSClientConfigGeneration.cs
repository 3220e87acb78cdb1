/*
 * Reads one data class row as typed properties: a start time as DateTime, three Guid identifiers,
 * a tick count as an int and an item name as a string, each through GetValue with the matching
 * tag. Both constructors set the same type GUID, and the setters are empty.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class NSClientConfigGeneration : BaseDataClass
    {
        #region boilerplate
        public NSClientConfigGeneration() : base()
        {
            _dataClassTypeGuid = new Guid("7f9e3bda-2d55-4079-9502-87b157eb90f9");
        }

        public NSClientConfigGeneration(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("7f9e3bda-2d55-4079-9502-87b157eb90f9");
        }
        #endregion

        #region DataClass attributes
        public DateTime StartTime
        {
            get
            {
                return (DateTime) GetValue("DateTime", "StartTime");
            }
            set
            {
            }
        }

        public Guid RequestGuid
        {
            get
            {
                // Guid is a value type, so a null in this column makes the cast throw; the same
                // holds for the other Guid columns.
                return (Guid) GetValue("Guid", "RequestGuid");
            }
            set
            {
            }
        }

        public int TickCount
        {
            get
            {
                // Read as a plain int; the column's unit is not interpreted here.
                return (int) GetValue("int", "TickCount");
            }
            set
            {
            }
        }

        public Guid ItemGuid
        {
            get
            {
                return (Guid) GetValue("Guid", "ItemGuid");
            }
            set
            {
            }
        }

        public string ItemName
        {
            get
            {
                return (string) GetValue("string", "ItemName");
            }
            set
            {
            }
        }

        public Guid ResourceGuid
        {
            get
            {
                return (Guid) GetValue("Guid", "ResourceGuid");
            }
            set
            {
            }
        }

        #endregion
    }
}
