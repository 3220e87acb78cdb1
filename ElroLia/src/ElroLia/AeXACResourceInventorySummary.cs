/*
 * Reads a summary row of a data class, holding names, counts, timestamps and GUIDs, through the
 * base class GetValue. Each value is keyed by a type name and a column name written without
 * spaces. Every setter is empty, so values can only come from the DataClassRowData passed to the
 * second constructor. The parameterless constructor sets nothing but the class GUID.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class AeXACResourceInventorySummary : BaseDataClass
    {
        public AeXACResourceInventorySummary()
        {
            _dataClassTypeGuid = new Guid("1143249f-c128-4572-9804-42fd8407affa");
        }
        public AeXACResourceInventorySummary(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            // The GUID is assigned after base(data) has run, so this class's value is the one left
            // in the field.
            _dataClassTypeGuid = new Guid("1143249f-c128-4572-9804-42fd8407affa");
        }
        public string LocalServerName
        {
            get
            {
                return (string)GetValue("string", "LocalServerName");
            }
            set
            {
            }
        }
        public string ServerName
        {
            get
            {
                return (string)GetValue("string", "ServerName");
            }
            set
            {
            }
        }
        public string ResourceTypeName
        {
            get
            {
                return (string)GetValue("string", "ResourceTypeName");
            }
            set
            {
            }
        }
        public string DataClassName
        {
            get
            {
                return (string)GetValue("string", "DataClassName");
            }
            set
            {
            }
        }
        public int ResourceCount
        {
            get
            {
                // ResourceCount and TotalRows are both unboxed straight to int. A null or non-int
                // value therefore throws here (NullReferenceException or InvalidCastException)
                // instead of reading as zero.
                return (int)GetValue("int", "ResourceCount");
            }
            set
            {
            }
        }
        public int TotalRows
        {
            get
            {
                return (int)GetValue("int", "TotalRows");
            }
            set
            {
            }
        }
        public global::System.DateTime FirstCreated
        {
            get
            {
                // DateTime is a value type, so a missing FirstCreated or LastUpdated cannot come
                // back as null; the cast throws instead.
                return ((global::System.DateTime)(GetValue("DateTime", "FirstCreated")));
            }
            set
            {
            }
        }
        public global::System.DateTime LastUpdated
        {
            get
            {
                return ((global::System.DateTime)(GetValue("DateTime", "LastUpdated")));
            }
            set
            {
            }
        }
        public global::System.Guid LocalServerGuid
        {
            get
            {
                // The four GUID getters differ only in the column name passed as the second
                // argument. That text is the only thing that tells them apart, so it must stay
                // exactly as the row's column is named.
                return ((global::System.Guid)(GetValue("Guid", "LocalServerGuid")));
            }
            set
            {
            }
        }
        public global::System.Guid ServerGuid
        {
            get
            {
                return ((global::System.Guid)(GetValue("Guid", "ServerGuid")));
            }
            set
            {
            }
        }
        public global::System.Guid ResourceTypeGuid
        {
            get
            {
                return ((global::System.Guid)(GetValue("Guid", "ResourceTypeGuid")));
            }
            set
            {
            }
        }
        public global::System.Guid DataClassGuid
        {
            get
            {
                return ((global::System.Guid)(GetValue("Guid", "DataClassGuid")));
            }
            set
            {
            }
        }
    }
}
