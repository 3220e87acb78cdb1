using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    /// <summary>
    /// Wraps a handheld file record with the same fields as AeXSWWebBrowsers.
    /// </summary>
    [Serializable()]
    
    public class AeXSWPalmPilot : BaseDataClass
    {
        
        //Constructors
        
        public AeXSWPalmPilot()
        {
            // Both constructors must set this same type Guid.
            _dataClassTypeGuid = new Guid("44e19207-8f6a-4166-ae2d-4c1c12e9d0ee");
        }
        
        /// <summary>
        /// The base consumes the row data before the type is assigned.
        /// </summary>
        public AeXSWPalmPilot(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("44e19207-8f6a-4166-ae2d-4c1c12e9d0ee");
        }
        
                    /// <summary>
        /// Gets or sets the Manufacturer. 
        /// </summary>
        public string Manufacturer
        {
            // Names like "ProductName" are unspaced while "File Name" is spaced. Each must match
            // the column exactly.
            get
            {
                return (string)GetValue("string","Manufacturer");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the ProductName. 
        /// </summary>
        public string ProductName
        {
            get
            {
                return (string)GetValue("string","ProductName");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the ProductVersion. 
        /// </summary>
        public string ProductVersion
        {
            get
            {
                return (string)GetValue("string","ProductVersion");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Language. 
        /// </summary>
        public string Language
        {
            get
            {
                return (string)GetValue("string","Language");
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
            // File Size unboxes as int. A null or long value throws.
            get
            {
                return (int)GetValue("int","File Size");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Directory File Time. 
        /// </summary>
        public DateTime DirectoryFileTime
        {
            // DateTime fields throw on a null value, because a value type cannot hold null.
            get
            {
                return (DateTime)GetValue("DateTime","Directory File Time");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Executable Type. 
        /// </summary>
        public string ExecutableType
        {
            get
            {
                return (string)GetValue("string","Executable Type");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the InternalName. 
        /// </summary>
        public string InternalName
        {
            get
            {
                return (string)GetValue("string","InternalName");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the KnownAs. 
        /// </summary>
        public string KnownAs
        {
            get
            {
                return (string)GetValue("string","KnownAs");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the File Description. 
        /// </summary>
        public string FileDescription
        {
            get
            {
                return (string)GetValue("string","File Description");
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
        /// Gets or sets the File Extension. 
        /// </summary>
        public string FileExtension
        {
            get
            {
                return (string)GetValue("string","File Extension");
            }
            // The setter stores nothing, so assignments have no effect.
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the File Modification Time. 
        /// </summary>
        public DateTime FileModificationTime
        {
            get
            {
                // Same null rule as Directory File Time.
                return (DateTime)GetValue("DateTime","File Modification Time");
            }
            set
            {
            }
        }
    }    
}
