/*
 * Exposes one data class row as properties: an index, a memory total and three version parts as
 * ints, and name, description and release date as strings. Each getter calls GetValue with a type
 * tag and a column display name and casts to the matching type. Both constructors set one fixed
 * type GUID, and the setters do nothing.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class SNMPNWNLM : BaseDataClass
    {
        #region boilerplate
        public SNMPNWNLM() : base()
        {
            _dataClassTypeGuid = new Guid("a47a761b-832e-49e5-96eb-1bd0bf5bc5b9");
        }

        public SNMPNWNLM(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("a47a761b-832e-49e5-96eb-1bd0bf5bc5b9");
        }
        #endregion

        #region DataClass attributes
        public int Index
        {
            get
            {
                // Throws if the stored index is null or not an int, as do the other int getters.
                return (int) GetValue("int", "Index");
            }
            set
            {
            }
        }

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

        public int TotalMemory
        {
            get
            {
                return (int) GetValue("int", "Total Memory");
            }
            set
            {
            }
        }

        public int MajorVersion
        {
            get
            {
                // Major, minor and revision are separate ints; nothing here joins them into one
                // version.
                return (int) GetValue("int", "Major Version");
            }
            set
            {
            }
        }

        public int MinorVersion
        {
            get
            {
                return (int) GetValue("int", "Minor Version");
            }
            set
            {
            }
        }

        public int Revision
        {
            get
            {
                return (int) GetValue("int", "Revision");
            }
            set
            {
            }
        }

        public string ReleaseDate
        {
            get
            {
                // The release date is a string, not a DateTime, so nothing here parses or
                // validates it.
                return (string) GetValue("string", "Release Date");
            }
            set
            {
            }
        }

        #endregion
    }
}
