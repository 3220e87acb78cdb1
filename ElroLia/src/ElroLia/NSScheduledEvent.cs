/*
 * Reads a scheduled-event row (start time, item GUID, item name and a tick count) from a data
 * class through GetValue, casting each value to its type. All four setters are empty, so the
 * object only reads.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class NSScheduledEvent : BaseDataClass
    {
        public NSScheduledEvent()
        {
            _dataClassTypeGuid = new Guid("db3ea90a-f2f7-4763-90fa-fe8705bf2f31");
        }
        public NSScheduledEvent(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("db3ea90a-f2f7-4763-90fa-fe8705bf2f31");
        }
        public global::System.DateTime StartTime
        {
            get
            {
                return ((global::System.DateTime)(GetValue("DateTime", "StartTime")));
            }
            set
            {
            }
        }
        public global::System.Guid ItemGuid
        {
            get
            {
                return ((global::System.Guid)(GetValue("Guid", "ItemGuid")));
            }
            set
            {
            }
        }
        public string ItemName
        {
            get
            {
                return (string)GetValue("string", "ItemName");
            }
            set
            {
            }
        }
        public int TickCount
        {
            get
            {
                // TickCount is unboxed to a 32-bit int, so it holds at most 2,147,483,647; a value
                // boxed as long would fail this cast.
                return (int)GetValue("int", "TickCount");
            }
            set
            {
            }
        }
    }
}
