/*
 * Presents one log entry row as a read-only serializable object. The constructors set a fixed type
 * GUID, and the nine getters cast GetValue results looked up by label to string or int. The
 * setters discard assignments.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class NSLog : BaseDataClass
    {
        public NSLog()
        {
            _dataClassTypeGuid = new Guid("185fd680-1162-4698-a004-be177fb0e8a6");
        }
        
        public NSLog(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("185fd680-1162-4698-a004-be177fb0e8a6");
        }
        
        /// <summary>
        /// This string property is named DateTime, so inside NSLog that name refers to it and the
        /// System.DateTime type must be written in full.
        /// </summary>
        public String DateTime
        {
            get { return (String)GetValue("string", "DateTime"); }
            set {}
        }
        
        public int Severity
        {
            get { return (int)GetValue("int", "Severity"); }
            set {}
        }
        
        public String Source
        {
            get { return (String)GetValue("string", "Source"); }
            set {}
        }
        
        public String Module
        {
            get { return (String)GetValue("string", "Module"); }
            set {}
        }
        
        public String Process
        {
            get { return (String)GetValue("string", "Process"); }
            set {}
        }
        
        public int ThreadId
        {
            get { return (int)GetValue("int", "ThreadId"); }
            set {}
        }
        
        /// <summary>
        /// TickCount unboxes to int, so a null from GetValue throws and values outside int range
        /// cannot be represented.
        /// </summary>
        public int TickCount
        {
            get { return (int)GetValue("int", "TickCount"); }
            set {}
        }
        
        public String Message
        {
            get { return (String)GetValue("string", "Message"); }
            set {}
        }
        
        public String HostName
        {
            get { return (String)GetValue("string", "HostName"); }
            set {}
        }
    }
}
