/*
 * Reads one data class row as an instance name and two integer counts through
 * BaseDataClass.GetValue. Both constructors set the same fixed type GUID. The setters have empty
 * bodies.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    [Serializable()]
    
    public class AeXSrvMSSQLServerProcessors : BaseDataClass
    {
        
        //Constructors
        
        public AeXSrvMSSQLServerProcessors()
        {
            _dataClassTypeGuid = new Guid("9394092b-b087-4c13-89bc-6090db5eb507");
        }
        
        public AeXSrvMSSQLServerProcessors(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("9394092b-b087-4c13-89bc-6090db5eb507");
        }
        
                    /// <summary>
        /// Gets or sets the Instance Name. 
        /// </summary>
        public string InstanceName
        {
            get
            {
                return (string)GetValue("string","Instance Name");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Processors. 
        /// </summary>
        public int Processors
        {
            get
            {
                // Unboxing to int throws if GetValue returns null or a boxed value of another
                // type, such as long. The stored value must therefore be exactly an int.
                return (int)GetValue("int","Processors");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Threads Allocated. 
        /// </summary>
        public int ThreadsAllocated
        {
            get
            {
                // If the stored type ever changes, the type tag "int" and the (int) cast must
                // change together.
                return (int)GetValue("int","Threads Allocated");
            }
            set
            {
            }
        }
    }    
}
