using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    /// <summary>
    /// Wraps an installed ODBC driver record.
    /// </summary>
    [Serializable()]
    
    public class AeXDBODBCDrivers : BaseDataClass
    {
        
        //Constructors
        
        public AeXDBODBCDrivers()
        {
            // Keep both constructors' type Guid identical.
            _dataClassTypeGuid = new Guid("a389d916-2532-4505-8271-b1d7b1615421");
        }
        
        /// <summary>
        /// Base construction with the row data runs first.
        /// </summary>
        public AeXDBODBCDrivers(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("a389d916-2532-4505-8271-b1d7b1615421");
        }
        
                    /// <summary>
        /// Gets or sets the Driver Title. 
        /// </summary>
        public string DriverTitle
        {
            get
            {
                return (string)GetValue("string","Driver Title");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the File Extensions. 
        /// </summary>
        public string FileExtensions
        {
            get
            {
                // File Extensions is one string and may hold several extensions. No splitting is
                // done here.
                return (string)GetValue("string","File Extensions");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Driver Path. 
        /// </summary>
        public string DriverPath
        {
            get
            {
                return (string)GetValue("string","Driver Path");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Driver ODBC Version. 
        /// </summary>
        public string DriverODBCVersion
        {
            get
            {
                // Version and level fields are strings, so comparing them needs parsing.
                return (string)GetValue("string","Driver ODBC Version");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the API Level. 
        /// </summary>
        public string APILevel
        {
            get
            {
                return (string)GetValue("string","API Level");
            }
            // The setter stores nothing.
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the SQL Level. 
        /// </summary>
        public string SQLLevel
        {
            get
            {
                return (string)GetValue("string","SQL Level");
            }
            set
            {
            }
        }
    }    
}
