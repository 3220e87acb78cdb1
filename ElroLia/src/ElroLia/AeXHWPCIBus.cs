/*
 * Exposes one record of a data class as string properties on BaseDataClass. Both constructors
 * stamp the same type Guid; the row constructor does so after base(data) has run. Every getter
 * asks GetValue for a column by its display text, with the type name "string", and casts the
 * result. The setters are empty, so values can be read through this class but not written.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXHWPCIBus : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public AeXHWPCIBus()
        {
            // Keep this Guid equal to the one in the row constructor, so both construction paths
            // yield the same type identity.
            _dataClassTypeGuid = new Guid("2446009e-e4e6-411c-978c-2d05a4f2b69e");
        }
        #endregion
    
        #region internal runtime constructor
        public AeXHWPCIBus(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("2446009e-e4e6-411c-978c-2d05a4f2b69e");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public string PCIBusComponent
        {
            get
            {
                return (string)GetValue("string", "PCI Bus Component");
            }
            set
            {
            }
        }
    
        public string Class
        {
            get
            {
                return (string)GetValue("string", "Class");
            }
            set
            {
            }
        }
    
        public string DeviceDescription
        {
            get
            {
                // Casting a null result to string gives null rather than an exception, so a
                // missing value reaches callers as null.
                return (string)GetValue("string", "Device Description");
            }
            set
            {
            }
        }
    
        public string HardwareID
        {
            get
            {
                return (string)GetValue("string", "Hardware ID");
            }
            set
            {
            }
        }
    
        public string HardwareRevision
        {
            get
            {
                return (string)GetValue("string", "Hardware Revision");
            }
            set
            {
            }
        }
    
        public string Manufacturer
        {
            get
            {
                return (string)GetValue("string", "Manufacturer");
            }
            set
            {
            }
        }
    
        public string Driver
        {
            get
            {
                return (string)GetValue("string", "Driver");
            }
            set
            {
            }
        }
    
        #endregion
    }
}
