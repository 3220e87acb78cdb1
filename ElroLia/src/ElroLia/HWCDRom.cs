using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    /// <summary>
    /// Wraps one optical drive record.
    /// </summary>
    [Serializable()]
    
    public class HWCDRom : BaseDataClass
    {
        
        //Constructors
        
        public HWCDRom()
        {
            // Both constructors must set this identical type Guid.
            _dataClassTypeGuid = new Guid("3e16ea70-d38b-5fbc-d3de-1afaab0bc278");
        }
        
        /// <summary>
        /// The base takes the row data first, then the type Guid is assigned.
        /// </summary>
        public HWCDRom(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("3e16ea70-d38b-5fbc-d3de-1afaab0bc278");
        }
        
                    /// <summary>
        /// Gets or sets the Device Type. 
        /// </summary>
        public string DeviceType
        {
            get
            {
                // All five fields are strings. A null from GetValue passes through as null, since
                // casting null to string does not throw.
                return (string)GetValue("string","Device Type");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Device Serial. 
        /// </summary>
        public string DeviceSerial
        {
            get
            {
                // Device Serial is read only. The writable serial lives in the SerialNumber class.
                return (string)GetValue("string","Device Serial");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Device Model. 
        /// </summary>
        public string DeviceModel
        {
            get
            {
                return (string)GetValue("string","Device Model");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Product. 
        /// </summary>
        public string Product
        {
            get
            {
                return (string)GetValue("string","Product");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Vendor. 
        /// </summary>
        public string Vendor
        {
            get
            {
                return (string)GetValue("string","Vendor");
            }
            // The setter is empty, so assignments are dropped.
            set
            {
            }
        }
    }    
}
