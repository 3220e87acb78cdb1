using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    /// <summary>
    /// Wraps a package download event record.
    /// </summary>
    [Serializable()]
    
    public class AeXSWDPackage : BaseDataClass
    {
        
        //Constructors
        
        public AeXSWDPackage()
        {
            // Both constructors must carry this same type Guid.
            _dataClassTypeGuid = new Guid("eca2abcb-d02e-4d00-b3ed-d61ccc54cf58");
        }
        
        /// <summary>
        /// The base receives the row data before this body assigns the type.
        /// </summary>
        public AeXSWDPackage(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("eca2abcb-d02e-4d00-b3ed-d61ccc54cf58");
        }
        
                    /// <summary>
        /// Gets or sets the EventType. 
        /// </summary>
        public string EventType
        {
            get
            {
                return (string)GetValue("string","EventType");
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
            // PackageId unboxes to Guid and throws on null.
            get
            {
                return (Guid)GetValue("Guid","PackageId");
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
        /// Gets or sets the URL. 
        /// </summary>
        public string URL
        {
            // URL, Cursor and TransferRate are read as strings. No parsing happens here.
            get
            {
                return (string)GetValue("string","URL");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the DownloadNumber. 
        /// </summary>
        public int DownloadNumber
        {
            // DownloadNumber unboxes as int. A null throws NullReferenceException.
            get
            {
                return (int)GetValue("int","DownloadNumber");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Cursor. 
        /// </summary>
        public string Cursor
        {
            get
            {
                return (string)GetValue("string","Cursor");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the TransferRate. 
        /// </summary>
        public string TransferRate
        {
            get
            {
                return (string)GetValue("string","TransferRate");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Time. 
        /// </summary>
        public DateTime Time
        {
            // Time is a DateTime value, so a missing value throws on unboxing.
            get
            {
                return (DateTime)GetValue("DateTime","Time");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Status. 
        /// </summary>
        public string Status
        {
            get
            {
                return (string)GetValue("string","Status");
            }
            // The setter drops its value, as do all the setters in this class.
            set
            {
            }
        }
    }    
}
