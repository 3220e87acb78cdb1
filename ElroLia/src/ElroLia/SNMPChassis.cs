using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    /// <summary>
    /// Wraps a network chassis or module record read over SNMP.
    /// </summary>
    [Serializable()]
    
    public class SNMPChassis : BaseDataClass
    {
        
        //Constructors
        
        public SNMPChassis()
        {
            // This Guid identifies the record type and must match the one in the data constructor.
            _dataClassTypeGuid = new Guid("79975916-488b-433b-9503-60e2b79075f7");
        }
        
        /// <summary>
        /// The base takes the row data first, then the type Guid is assigned.
        /// </summary>
        public SNMPChassis(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("79975916-488b-433b-9503-60e2b79075f7");
        }
        
                    /// <summary>
        /// Gets or sets the Switch Index. 
        /// </summary>
        public int SwitchIndex
        {
            // Integer fields unbox directly. A null or non-int value throws instead of yielding
            // zero.
            get
            {
                return (int)GetValue("int","Switch Index");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Module Index. 
        /// </summary>
        public int ModuleIndex
        {
            get
            {
                return (int)GetValue("int","Module Index");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Name. 
        /// </summary>
        public string Name
        {
            get
            {
                return (string)GetValue("string","Name");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Description. 
        /// </summary>
        public string Description
        {
            get
            {
                return (string)GetValue("string","Description");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Ports. 
        /// </summary>
        public int Ports
        {
            // Ports is read as int, and a count is not checked for range here.
            get
            {
                return (int)GetValue("int","Ports");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Model. 
        /// </summary>
        public string Model
        {
            get
            {
                return (string)GetValue("string","Model");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the HW. 
        /// </summary>
        public string HW
        {
            // HW, SW and FW are used as they stand. They are read as the column names "HW", "SW"
            // and "FW".
            get
            {
                return (string)GetValue("string","HW");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the SW. 
        /// </summary>
        public string SW
        {
            get
            {
                return (string)GetValue("string","SW");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the FW. 
        /// </summary>
        public string FW
        {
            get
            {
                return (string)GetValue("string","FW");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Serial Number. 
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return (string)GetValue("string","Serial Number");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Manufacturer. 
        /// </summary>
        public string Manufacturer
        {
            get
            {
                return (string)GetValue("string","Manufacturer");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Asset ID. 
        /// </summary>
        public string AssetID
        {
            get
            {
                return (string)GetValue("string","Asset ID");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the MacAddress. 
        /// </summary>
        public string MacAddress
        {
            // This column name is "MacAddress". GlobalNetworkPrinterDetails uses "MACAddress", so
            // do not unify the spellings.
            get
            {
                return (string)GetValue("string","MacAddress");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the IsChassis. 
        /// </summary>
        public int IsChassis
        {
            // IsChassis is an int, not a bool. Callers compare the number themselves.
            get
            {
                return (int)GetValue("int","IsChassis");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Class. 
        /// </summary>
        public string Class
        {
            // The property is named Class, which is allowed because C# keywords are lowercase.
            get
            {
                return (string)GetValue("string","Class");
            }
            set
            {
            }
        }
    }    
}
