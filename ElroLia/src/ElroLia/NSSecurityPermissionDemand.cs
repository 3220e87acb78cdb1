/*
 * Wraps a permission-demand record in a serializable BaseDataClass subclass. Both constructors set
 * its type GUID, and the eight getters read values by label through GetValue, casting to Guid,
 * DateTime or string. The setters are empty.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class NSSecurityPermissionDemand : BaseDataClass
    {
        public NSSecurityPermissionDemand()
        {
            _dataClassTypeGuid = new Guid("5f470d73-c53d-42e4-82f4-1df83b91bc8d");
        }
        
        public NSSecurityPermissionDemand(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("5f470d73-c53d-42e4-82f4-1df83b91bc8d");
        }
        
        /// <summary>
        /// The three Guid getters and the Time getter unbox value types, so each throws if GetValue
        /// returns null.
        /// </summary>
        public Guid BatchDemandGuid
        {
            get { return (Guid)GetValue("Guid", "BatchDemandGuid"); }
            set {}
        }
        
        public DateTime Time
        {
            get { return (DateTime)GetValue("DateTime", "Time"); }
            set {}
        }
        
        /// <summary>
        /// The user SID comes back as a plain string, not a security identifier object.
        /// </summary>
        public String UserSid
        {
            get { return (String)GetValue("string", "UserSid"); }
            set {}
        }
        
        public String UserName
        {
            get { return (String)GetValue("string", "UserName"); }
            set {}
        }
        
        public Guid ItemGuid
        {
            get { return (Guid)GetValue("Guid", "ItemGuid"); }
            set {}
        }
        
        public Guid PermissionGuid
        {
            get { return (Guid)GetValue("Guid", "PermissionGuid"); }
            set {}
        }
        
        public String PermissionName
        {
            get { return (String)GetValue("string", "PermissionName"); }
            set {}
        }
        
        /// <summary>
        /// BatchDemandResult is a string, so any interpretation of the result is left to the
        /// caller.
        /// </summary>
        public String BatchDemandResult
        {
            get { return (String)GetValue("string", "BatchDemandResult"); }
            set {}
        }
    }
}
