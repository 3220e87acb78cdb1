/*
 * Wraps one data class row as typed properties on top of BaseDataClass and gives it a fixed type
 * GUID. Each getter asks the base GetValue for a spaced key plus a type tag and casts the result.
 * The setters have empty bodies.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    [Serializable()]
    
    public class AeXHWMemoryChanges : BaseDataClass
    {
        
        //Constructors
        
        public AeXHWMemoryChanges()
        {
            _dataClassTypeGuid = new Guid("ec0444cc-2294-493f-8fd8-3e744fe81119");
        }
        
        public AeXHWMemoryChanges(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("ec0444cc-2294-493f-8fd8-3e744fe81119");
        }
        
                    /// <summary>
        /// Gets or sets the Total Physical Memory. 
        /// </summary>
        public string TotalPhysicalMemory
        {
            get
            {
                return (string)GetValue("string","Total Physical Memory");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Last Modified. 
        /// </summary>
        public DateTime LastModified
        {
            get
            {
                // Unboxing to DateTime throws when GetValue yields null, whereas the string cast
                // above passes null through.
                return (DateTime)GetValue("DateTime","Last Modified");
            }
            set
            {
            }
        }
    }    
}
