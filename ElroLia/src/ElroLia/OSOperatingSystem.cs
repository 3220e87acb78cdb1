/*
 * Typed read view of an operating-system data-class row whose stored field names contain spaces,
 * so each property maps to a name that differs from its own.
 */
using System;

namespace ElroLia
{
    [Serializable()]
    public class OSOperatingSystem : BaseDataClass
    {
        public OSOperatingSystem()
        {
            _dataClassTypeGuid = new global::System.Guid("59727265-e02d-936d-d5fc-1accf4836477");
        }
        public OSOperatingSystem(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("59727265-e02d-936d-d5fc-1accf4836477");
        }
        
        public string OSName
        {
            get
            {
                // The lookup key is "OS Name" with a space; GetValue compares names exactly, so
                // "OSName" would not match and would yield SafeValue's null-case result.
                return (String)GetValue("string", "OS Name");
            }
            set
            {
            }
        }
        
        public string Version
        {
            get
            {
                return (String)GetValue("string", "Version");
            }
            set
            {
            }
        }
        
        public string InstalledVolume
        {
            get
            {
                // Another spaced key; renaming the property does not change which field is read.
                return (String)GetValue("string", "Installed Volume");
            }
            set
            {
            }
        }
        
        public string OSBuildNumber
        {
            get
            {
                return (String)GetValue("string", "OS Build Number");
            }
            set
            {
            }
        }
    }
}
