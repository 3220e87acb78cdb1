using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    /// <summary>
    /// Wraps one software entry read from a device over SNMP.
    /// </summary>
    [Serializable()]
    
    public class SNMPSoftware : BaseDataClass
    {
        
        //Constructors
        
        public SNMPSoftware()
        {
            // This type Guid must match the one in the data constructor.
            _dataClassTypeGuid = new Guid("1885f1b3-54ac-44aa-850b-ad1c294e44e0");
        }
        
        /// <summary>
        /// The base receives the row data first.
        /// </summary>
        public SNMPSoftware(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("1885f1b3-54ac-44aa-850b-ad1c294e44e0");
        }
        
                    /// <summary>
        /// Gets or sets the Index. 
        /// </summary>
        public int Index
        {
            // Index unboxes as int. A missing value throws instead of giving zero.
            get
            {
                return (int)GetValue("int","Index");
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
        /// Gets or sets the ID. 
        /// </summary>
        public string ID
        {
            // ID is read as a string, not a Guid, so no format check happens.
            get
            {
                return (string)GetValue("string","ID");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Type. 
        /// </summary>
        public string Type
        {
            get
            {
                return (string)GetValue("string","Type");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Date. 
        /// </summary>
        public DateTime Date
        {
            // Date is a DateTime value and throws on null.
            get
            {
                return (DateTime)GetValue("DateTime","Date");
            }
            set
            {
            }
        }
    }    
}
