using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    /// <summary>
    /// Wraps a Unix software file audit record.
    /// </summary>
    [Serializable()]
    
    public class UnixAuditSW : BaseDataClass
    {
        
        //Constructors
        
        public UnixAuditSW()
        {
            // Both constructors must set this identical Guid.
            _dataClassTypeGuid = new Guid("a5cddde5-0e64-4732-aced-7660d4bf8c91");
        }
        
        /// <summary>
        /// The base receives the row data first.
        /// </summary>
        public UnixAuditSW(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("a5cddde5-0e64-4732-aced-7660d4bf8c91");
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
        /// Gets or sets the Product Description. 
        /// </summary>
        public string ProductDescription
        {
            get
            {
                return (string)GetValue("string","Product Description");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the File Name. 
        /// </summary>
        public string FileName
        {
            get
            {
                return (string)GetValue("string","File Name");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the File Size. 
        /// </summary>
        public int FileSize
        {
            get
            {
                // File Size unboxes as int. A null throws, and a file size beyond int range cannot
                // be represented.
                return (int)GetValue("int","File Size");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the File Path. 
        /// </summary>
        public string FilePath
        {
            get
            {
                return (string)GetValue("string","File Path");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the File Created Date. 
        /// </summary>
        public DateTime FileCreatedDate
        {
            get
            {
                // Created and modified dates are DateTime values and throw on null.
                return (DateTime)GetValue("DateTime","File Created Date");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the File Modified Date. 
        /// </summary>
        public DateTime FileModifiedDate
        {
            get
            {
                return (DateTime)GetValue("DateTime","File Modified Date");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the File Attributes. 
        /// </summary>
        public string FileAttributes
        {
            get
            {
                // Attributes, owner and group are raw strings with no parsing here.
                return (string)GetValue("string","File Attributes");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the File Owner. 
        /// </summary>
        public string FileOwner
        {
            get
            {
                return (string)GetValue("string","File Owner");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the File Owner Group. 
        /// </summary>
        public string FileOwnerGroup
        {
            get
            {
                return (string)GetValue("string","File Owner Group");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the File CRC. 
        /// </summary>
        public string FileCRC
        {
            get
            {
                // File CRC is read as a string, so comparisons are textual.
                return (string)GetValue("string","File CRC");
            }
            // The setter stores nothing.
            set
            {
            }
        }
    }    
}
