/*
 * Reads a data class row under a fixed type GUID as two Guid values and a DateTime. Each is
 * fetched by key through GetValue and unboxed. The setters have empty bodies.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    [Serializable()]
    
    public class NSNewComputerDiscovered : BaseDataClass
    {
        
        //Constructors
        
        public NSNewComputerDiscovered()
        {
            _dataClassTypeGuid = new Guid("4457c6bd-f344-4763-89a8-a8a14f34b698");
        }
        
        public NSNewComputerDiscovered(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("4457c6bd-f344-4763-89a8-a8a14f34b698");
        }
        
                    /// <summary>
        /// Gets or sets the DiscoveryEventGuid. 
        /// </summary>
        public Guid DiscoveryEventGuid
        {
            get
            {
                // Unboxing to Guid throws on null or on a stored value of another type, such as a
                // string holding a GUID. The stored value must be a boxed Guid.
                return (Guid)GetValue("Guid","DiscoveryEventGuid");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the NewComputerResourceGuid. 
        /// </summary>
        public Guid NewComputerResourceGuid
        {
            get
            {
                return (Guid)GetValue("Guid","NewComputerResourceGuid");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the StartTime. 
        /// </summary>
        public DateTime StartTime
        {
            get
            {
                // The same rule holds for DateTime: a null here throws rather than giving a
                // default.
                return (DateTime)GetValue("DateTime","StartTime");
            }
            set
            {
            }
        }
    }    
}
