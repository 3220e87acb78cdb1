/*
 * Exposes a data class row, tagged with a fixed type GUID, as two Guid values and an integer
 * level. All three are read through GetValue with a type tag and key. The setters have empty
 * bodies.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    [Serializable()]
    
    public class PMSeverityRating : BaseDataClass
    {
        
        //Constructors
        
        public PMSeverityRating()
        {
            _dataClassTypeGuid = new Guid("2e0e9b94-4457-43cc-b6c9-85316ad80ae5");
        }
        
        /// <summary>
        /// base(data) runs before the body, so the GUID set here overrides any the base assigns.
        /// </summary>
        public PMSeverityRating(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("2e0e9b94-4457-43cc-b6c9-85316ad80ae5");
        }
        
                    /// <summary>
        /// Gets or sets the ProviderGuid. 
        /// </summary>
        public Guid ProviderGuid
        {
            get
            {
                return (Guid)GetValue("Guid","ProviderGuid");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the SeverityRatingSystemGuid. 
        /// </summary>
        public Guid SeverityRatingSystemGuid
        {
            get
            {
                return (Guid)GetValue("Guid","SeverityRatingSystemGuid");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the SeverityLevel. 
        /// </summary>
        public int SeverityLevel
        {
            get
            {
                // Unboxing to int throws on null or on any other boxed numeric type, so the tag
                // "int" and the cast must agree with what is stored.
                return (int)GetValue("int","SeverityLevel");
            }
            set
            {
            }
        }
    }    
}
