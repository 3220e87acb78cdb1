/*
 * Represents a scheduled-task row as a serializable object over BaseDataClass. Both constructors
 * assign one fixed type GUID, and the data constructor does so after base(data) has run. Each of
 * the twelve properties is a string fetched by its label through GetValue and cast with (String),
 * which lets a null pass through. All setters are empty, so writes are discarded.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXOSTaskScheduler : BaseDataClass
    {
        public AeXOSTaskScheduler()
        {
            _dataClassTypeGuid = new Guid("8e5eab75-89e4-4557-92df-b318b9b3add5");
        }
        
        public AeXOSTaskScheduler(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("8e5eab75-89e4-4557-92df-b318b9b3add5");
        }
        
        /// <summary>
        /// The property name and the label differ by spaces, so the label string is what the lookup
        /// depends on.
        /// </summary>
        public String TaskIDName
        {
            get { return (String)GetValue("string", "Task ID Name"); }
            set {}
        }
        
        public String AccountName
        {
            get { return (String)GetValue("string", "Account Name"); }
            set {}
        }
        
        public String Creator
        {
            get { return (String)GetValue("string", "Creator"); }
            set {}
        }
        
        public String Comment
        {
            get { return (String)GetValue("string", "Comment"); }
            set {}
        }
        
        public String Schedule
        {
            get { return (String)GetValue("string", "Schedule"); }
            set {}
        }
        
        /// <summary>
        /// Run times come back as strings, not DateTime; the getter performs no conversion or
        /// parsing.
        /// </summary>
        public String LastRunTime
        {
            get { return (String)GetValue("string", "Last Run Time"); }
            set {}
        }
        
        public String NextRunTime
        {
            get { return (String)GetValue("string", "Next Run Time"); }
            set {}
        }
        
        public String Status
        {
            get { return (String)GetValue("string", "Status"); }
            set {}
        }
        
        /// <summary>
        /// Priority is likewise a string, so comparing priorities numerically requires a conversion
        /// by the caller.
        /// </summary>
        public String Priority
        {
            get { return (String)GetValue("string", "Priority"); }
            set {}
        }
        
        public String WorkingDirectory
        {
            get { return (String)GetValue("string", "Working Directory"); }
            set {}
        }
        
        public String Application
        {
            get { return (String)GetValue("string", "Application"); }
            set {}
        }
        
        public String Parameters
        {
            get { return (String)GetValue("string", "Parameters"); }
            set {}
        }
    }
}
