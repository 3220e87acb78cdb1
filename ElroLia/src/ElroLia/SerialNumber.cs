/*
 * Wraps a data class row, under a fixed type GUID, as one read-write string. The value is stored
 * under the key "Serial Number" through GetValue and SetValue.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    [Serializable()]
    
    public class SerialNumber : BaseDataClass
    {
        
        //Constructors
        
        public SerialNumber()
        {
            _dataClassTypeGuid = new Guid("b33eb7e3-611f-406d-a7b5-897ec470048d");
        }
        
        public SerialNumber(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("b33eb7e3-611f-406d-a7b5-897ec470048d");
        }
        
                    /// <summary>
        /// Gets or sets the Serial Number. 
        /// </summary>
        public string MySerialNumber
        {
            get
            {
                // The property is named MySerialNumber because C# forbids a member from having the
                // same name as its enclosing class.
                return (string)GetValue("string","Serial Number");
            }
            set
            {
                SetValue("string","Serial Number", value);
            }
        }
    }    
}
