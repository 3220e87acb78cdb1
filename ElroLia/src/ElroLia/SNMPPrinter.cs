/*
 * Exposes one record of a data class as typed properties on BaseDataClass: six text columns and
 * two int page counts. Both constructors set the same type Guid; the row constructor does so after
 * base(data). Getters pass GetValue a type name and the column text and cast the returned object.
 * The setters have empty bodies.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class SNMPPrinter : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public SNMPPrinter()
        {
            // Keep in step with the Guid in the row constructor.
            _dataClassTypeGuid = new Guid("c76c11e1-6f19-4a12-98c1-7ec0f0b75981");
        }
        #endregion
    
        #region internal runtime constructor
        public SNMPPrinter(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("c76c11e1-6f19-4a12-98c1-7ec0f0b75981");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public string ModelNumber
        {
            get
            {
                return (string)GetValue("string", "Model Number");
            }
            set
            {
            }
        }
    
        public string ModelName
        {
            get
            {
                return (string)GetValue("string", "Model Name");
            }
            set
            {
            }
        }
    
        public string SerialNumber
        {
            get
            {
                return (string)GetValue("string", "Serial Number");
            }
            set
            {
            }
        }
    
        public string DeviceName
        {
            get
            {
                return (string)GetValue("string", "Device Name");
            }
            set
            {
            }
        }
    
        public string DeviceLocation
        {
            get
            {
                return (string)GetValue("string", "Device Location");
            }
            set
            {
            }
        }
    
        public string AssetNumber
        {
            get
            {
                return (string)GetValue("string", "Asset Number");
            }
            set
            {
            }
        }
    
        public int TotalPCLPageCount
        {
            get
            {
                // Unboxing to int, so a null result throws NullReferenceException, and counts
                // above 2,147,483,647 cannot be held.
                return (int)GetValue("int", "Total PCL Page Count");
            }
            set
            {
            }
        }
    
        public int TotalPSPageCount
        {
            get
            {
                // The two counters come from separate columns. A combined total, such as 1200 +
                // 300 = 1500, is left to the caller, where adding two large ints can overflow.
                return (int)GetValue("int", "Total PS Page Count");
            }
            set
            {
            }
        }
    
        #endregion
    }
}
