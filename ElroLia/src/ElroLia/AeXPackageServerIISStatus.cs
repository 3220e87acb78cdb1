using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    /// <summary>
    /// Wraps a package server's web transfer record.
    /// </summary>
    [Serializable()]
    
    public class AeXPackageServerIISStatus : BaseDataClass
    {
        
        //Constructors
        
        public AeXPackageServerIISStatus()
        {
            // This Guid must match the one in the data constructor.
            _dataClassTypeGuid = new Guid("a025fb56-b24a-46f6-b86b-17e245e4e64d");
        }
        
        /// <summary>
        /// The base receives the row data before the type is set.
        /// </summary>
        public AeXPackageServerIISStatus(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("a025fb56-b24a-46f6-b86b-17e245e4e64d");
        }
        
                    /// <summary>
        /// Gets or sets the StartTime. 
        /// </summary>
        public DateTime StartTime
        {
            get
            {
                // StartTime and EndTime are read separately. Nothing here checks that EndTime is
                // not before StartTime.
                return (DateTime)GetValue("DateTime","StartTime");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the EndTime. 
        /// </summary>
        public DateTime EndTime
        {
            get
            {
                return (DateTime)GetValue("DateTime","EndTime");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the PackageServer. 
        /// </summary>
        public string PackageServer
        {
            get
            {
                return (string)GetValue("string","PackageServer");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the PackageName. 
        /// </summary>
        public string PackageName
        {
            get
            {
                return (string)GetValue("string","PackageName");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the PackageId. 
        /// </summary>
        public Guid PackageId
        {
            get
            {
                // PackageId unboxes to Guid and throws on null.
                return (Guid)GetValue("Guid","PackageId");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the URL. 
        /// </summary>
        public string URL
        {
            get
            {
                return (string)GetValue("string","URL");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the BytesSent. 
        /// </summary>
        public string BytesSent
        {
            get
            {
                // BytesSent, BytesReceived and ProcessingTime are strings, so totals need parsing
                // first.
                return (string)GetValue("string","BytesSent");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the BytesReceived. 
        /// </summary>
        public string BytesReceived
        {
            get
            {
                return (string)GetValue("string","BytesReceived");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the ProcessingTime. 
        /// </summary>
        public string ProcessingTime
        {
            get
            {
                return (string)GetValue("string","ProcessingTime");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the ConnectionCount. 
        /// </summary>
        public int ConnectionCount
        {
            get
            {
                // ConnectionCount unboxes as int. A null throws instead of giving zero.
                return (int)GetValue("int","ConnectionCount");
            }
            // The setter stores nothing.
            set
            {
            }
        }
    }    
}
