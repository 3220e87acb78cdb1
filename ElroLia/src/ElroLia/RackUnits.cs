/*
 * Wraps a data class row, under a fixed type GUID, as one read-write integer. The value is stored
 * under the key "Rack Units" through GetValue and SetValue.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    [Serializable()]
    
    public class RackUnits : BaseDataClass
    {
        
        //Constructors
        
        public RackUnits()
        {
            _dataClassTypeGuid = new Guid("0a1cdae8-7ac4-4676-9f84-51d626cfd274");
        }
        
        public RackUnits(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("0a1cdae8-7ac4-4676-9f84-51d626cfd274");
        }
        
                    /// <summary>
        /// Gets or sets the MyRackUnits. 
        /// </summary>
        public int MyRackUnits
        {
            get
            {
                // The property is not named RackUnits because C# forbids a member from sharing the
                // name of its enclosing type.
                return (int)GetValue("int","Rack Units");
            }
            set
            {
                SetValue("int","Rack Units", value);
            }
        }
    }    
}
