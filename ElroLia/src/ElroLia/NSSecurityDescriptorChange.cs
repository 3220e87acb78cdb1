/*
 * Typed read view of a row describing one security-descriptor change, keyed by this class's type
 * GUID. Each property fetches the field whose name equals the property name and casts SafeValue's
 * result to Guid, string or DateTime. The setters have empty bodies. Values therefore come from
 * the row passed to the data constructor or from BaseDataClass.SetValue.
 */
using System;

namespace ElroLia
{
    [Serializable()]
    public class NSSecurityDescriptorChange : BaseDataClass
    {
        public NSSecurityDescriptorChange()
        {
            _dataClassTypeGuid = new global::System.Guid("34bf4c08-28aa-42be-87d3-f6b2a99f26e4");
        }
        /// <summary>
        /// The row is handed to BaseDataClass unchanged; fields are read from it on each property
        /// get, not copied here.
        /// </summary>
        public NSSecurityDescriptorChange(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("34bf4c08-28aa-42be-87d3-f6b2a99f26e4");
        }
        
        public global::System.Guid EventGuid
        {
            get
            {
                // Each Guid getter unboxes SafeValue's result, so a missing field works only if
                // SafeValue returns a boxed Guid for null input.
                return (Guid)GetValue("Guid", "EventGuid");
            }
            set
            {
            }
        }
        
        public string ItemName
        {
            get
            {
                return (String)GetValue("string", "ItemName");
            }
            set
            {
            }
        }
        
        public global::System.Guid ItemGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "ItemGuid");
            }
            set
            {
            }
        }
        
        public string TrusteeName
        {
            get
            {
                return (String)GetValue("string", "TrusteeName");
            }
            set
            {
            }
        }
        
        public string TrusteeSid
        {
            get
            {
                return (String)GetValue("string", "TrusteeSid");
            }
            set
            {
            }
        }
        
        public string PermissionName
        {
            get
            {
                return (String)GetValue("string", "PermissionName");
            }
            set
            {
            }
        }
        
        public global::System.Guid PermissionGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "PermissionGuid");
            }
            set
            {
            }
        }
        
        public string Operation
        {
            get
            {
                return (String)GetValue("string", "Operation");
            }
            set
            {
            }
        }
        
        public global::System.DateTime Time
        {
            get
            {
                // The same holds for DateTime: the field name is "Time", and the cast needs a
                // boxed DateTime back even when the field is absent.
                return (DateTime)GetValue("DateTime", "Time");
            }
            set
            {
            }
        }
        
        public string UserName
        {
            get
            {
                return (String)GetValue("string", "UserName");
            }
            set
            {
            }
        }
        
        public string UserSid
        {
            get
            {
                // String getters tolerate a null result, because casting null to String yields
                // null.
                return (String)GetValue("string", "UserSid");
            }
            set
            {
            }
        }
        
        public global::System.Guid InheritedFromGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "InheritedFromGuid");
            }
            set
            {
            }
        }
    }
}
