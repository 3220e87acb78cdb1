/*
 * Presents one row of a data class as four string properties over BaseDataClass, tagged with a
 * fixed type GUID. Each getter calls the base GetValue with the type tag "string" and a spaced
 * key, then casts the result. The setters have empty bodies.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    /// <summary>
    /// SerializableAttribute is not inherited, so this subclass needs its own attribute for the
    /// runtime to serialize it.
    /// </summary>
    [Serializable()]
    
    public class AeXHWNetWorkCards : BaseDataClass
    {
        
        //Constructors
        
        public AeXHWNetWorkCards()
        {
            _dataClassTypeGuid = new Guid("c1eb3514-4109-4f64-9bfa-debded00d945");
        }
        
        /// <summary>
        /// The GUID is assigned after base(data) has run, so it replaces any type GUID the base
        /// constructor may set. Keep it identical to the one in the parameterless constructor.
        /// </summary>
        public AeXHWNetWorkCards(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("c1eb3514-4109-4f64-9bfa-debded00d945");
        }
        
                    /// <summary>
        /// Gets or sets the Card Name. 
        /// </summary>
        public string CardName
        {
            get
            {
                return (string)GetValue("string","Card Name");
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
        /// Gets or sets the Product Name. 
        /// </summary>
        public string ProductName
        {
            get
            {
                return (string)GetValue("string","Product Name");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Service Name. 
        /// </summary>
        public string ServiceName
        {
            get
            {
                return (string)GetValue("string","Service Name");
            }
            set
            {
            }
        }
    }    
}
