/*
 * Gives a data class row a fixed type GUID and one string property, read from the key
 * "Placeholder" through GetValue. Its setter has an empty body.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    [Serializable()]
    
    public class D_Package : BaseDataClass
    {
        
        //Constructors
        
        public D_Package()
        {
            _dataClassTypeGuid = new Guid("1ee8a8d2-6ef2-4c97-91b2-12f2e7843e34");
        }
        
        public D_Package(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("1ee8a8d2-6ef2-4c97-91b2-12f2e7843e34");
        }
        
                    /// <summary>
        /// Gets or sets the Placeholder. 
        /// </summary>
        public string Placeholder
        {
            get
            {
                // A null from GetValue comes back as null here, because casting null to string
                // does not throw.
                return (string)GetValue("string","Placeholder");
            }
            set
            {
            }
        }
    }    
}
