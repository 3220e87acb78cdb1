/*
 * Reads one data class row as properties: an ID, size, free and freeable space, block size and
 * namespace count as ints, and names, mount state and filesystem as strings. Getters call GetValue
 * with a type tag and a column display name. Both constructors assign the same type GUID, and the
 * setters have empty bodies.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class SNMPNWVolume : BaseDataClass
    {
        #region boilerplate
        public SNMPNWVolume() : base()
        {
            // Must match the literal in the data-row constructor.
            _dataClassTypeGuid = new Guid("cc64743b-3712-43ff-8679-8c17576f84a3");
        }

        public SNMPNWVolume(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("cc64743b-3712-43ff-8679-8c17576f84a3");
        }
        #endregion

        #region DataClass attributes
        public int ID
        {
            get
            {
                return (int) GetValue("int", "ID");
            }
            set
            {
            }
        }

        public string PhysicalName
        {
            get
            {
                return (string) GetValue("string", "Physical Name");
            }
            set
            {
            }
        }

        public int Size
        {
            get
            {
                // Size and the space columns are read as ints; their unit is whatever the stored
                // column holds, and no scaling by Block Size happens here.
                return (int) GetValue("int", "Size");
            }
            set
            {
            }
        }

        public int FreeSpace
        {
            get
            {
                // A null or non-int value makes the cast throw rather than return 0.
                return (int) GetValue("int", "Free Space");
            }
            set
            {
            }
        }

        public int FreeableSpace
        {
            get
            {
                return (int) GetValue("int", "Freeable Space");
            }
            set
            {
            }
        }

        public int BlockSize
        {
            get
            {
                return (int) GetValue("int", "Block Size");
            }
            set
            {
            }
        }

        public string Mounted
        {
            get
            {
                // Mount state is a string, not a bool, so callers interpret its text.
                return (string) GetValue("string", "Mounted");
            }
            set
            {
            }
        }

        public int Namespaces
        {
            get
            {
                return (int) GetValue("int", "Namespaces");
            }
            set
            {
            }
        }

        public string DSName
        {
            get
            {
                return (string) GetValue("string", "DS Name");
            }
            set
            {
            }
        }

        public string Filesystem
        {
            get
            {
                return (string) GetValue("string", "Filesystem");
            }
            set
            {
            }
        }

        #endregion
    }
}
