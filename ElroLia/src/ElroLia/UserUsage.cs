/*
 * Represents a usage row with user, access point, minutes, status and last session, each read by
 * label through GetValue. The setters are empty, and both constructors set the type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class UserUsage : BaseDataClass
    {
        public UserUsage()
        {
            _dataClassTypeGuid = new Guid("01515893-a62a-430f-b69e-94166a1182a2");
        }
        
        public UserUsage(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("01515893-a62a-430f-b69e-94166a1182a2");
        }
        
        public String UserName
        {
            // The label is User name with a lowercase n, unlike the capitalised labels elsewhere.
            get { return (String)GetValue("string", "User name"); }
            set {}
        }
        
        public String AccessPoint
        {
            get { return (String)GetValue("string", "Access Point"); }
            set {}
        }
        
        /// <summary>
        /// Total Minutes unboxes to int, so a null from GetValue throws.
        /// </summary>
        public int TotalMinutes
        {
            get { return (int)GetValue("int", "Total Minutes"); }
            set {}
        }
        
        public String Status
        {
            get { return (String)GetValue("string", "Status"); }
            set {}
        }
        
        public DateTime LastSession
        {
            get { return (DateTime)GetValue("DateTime", "Last Session"); }
            set {}
        }
    }
}
