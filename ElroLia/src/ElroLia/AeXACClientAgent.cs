using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    /// <summary>
    /// Wraps one agent record of the type named by the Guid below. Every field is read by its
    /// display name through GetValue.
    /// </summary>
    [Serializable()]
    
    public class AeXACClientAgent : BaseDataClass
    {
        
        //Constructors
        
        public AeXACClientAgent()
        {
            // The type Guid is set in both constructors. Keep the two copies identical, or records
            // built either way will report different types.
            _dataClassTypeGuid = new Guid("9e6f402a-6a45-4cba-9299-c2323f73a506");
        }
        
        /// <summary>
        /// The base constructor runs before this body, so the type Guid is only in place once the
        /// base has taken the row data.
        /// </summary>
        public AeXACClientAgent(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("9e6f402a-6a45-4cba-9299-c2323f73a506");
        }
        
                    /// <summary>
        /// Gets or sets the Agent Name. 
        /// </summary>
        public string AgentName
        {
            // Field names must match the record's column names exactly, spaces included, as in
            // "Agent Name".
            get
            {
                return (string)GetValue("string","Agent Name");
            }
            // The setter stores nothing, so an assigned value is dropped and the next get still
            // returns the record's value.
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Product Version. 
        /// </summary>
        public string ProductVersion
        {
            get
            {
                return (string)GetValue("string","Product Version");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Build Number. 
        /// </summary>
        public string BuildNumber
        {
            get
            {
                return (string)GetValue("string","Build Number");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Install Path. 
        /// </summary>
        public string InstallPath
        {
            get
            {
                return (string)GetValue("string","Install Path");
            }
            set
            {
            }
        }
    }    
}
