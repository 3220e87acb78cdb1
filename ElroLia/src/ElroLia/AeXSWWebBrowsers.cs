using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    /// <summary>
    /// Wraps one browser file record. Its field set matches AeXSWPalmPilot and only the type Guid
    /// differs.
    /// </summary>
    [Serializable()]
    
    public class AeXSWWebBrowsers : BaseDataClass
    {
        
        //Constructors
        
        public AeXSWWebBrowsers()
        {
            // Keep this Guid the same as the one in the data constructor.
            _dataClassTypeGuid = new Guid("ed2bffac-c2f4-4453-8ebb-e113c5ca32b3");
        }
        
        /// <summary>
        /// The base takes the row data first, and the type Guid is assigned afterwards.
        /// </summary>
        public AeXSWWebBrowsers(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("ed2bffac-c2f4-4453-8ebb-e113c5ca32b3");
        }
        
                    /// <summary>
        /// Gets or sets the Manufacturer. 
        /// </summary>
        public string Manufacturer
        {
            // The names below mix spaced and unspaced forms, such as "ProductName" and "File
            // Name". Each must match its column name as written.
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
            // Unboxing with (int) needs a boxed int. A null result throws NullReferenceException,
            // and another numeric type such as long throws InvalidCastException.
            get
            {
                return (int)GetValue("int","File Size");
            }
            // Assignments are ignored, so this property is read-only in practice.
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Directory File Time. 
        /// </summary>
        public DateTime DirectoryFileTime
        {
            // DateTime is a value type, so a null from GetValue cannot be returned and the
            // unboxing throws.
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
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the File Modification Time. 
        /// </summary>
        public DateTime FileModificationTime
        {
            // Same unboxing rule as Directory File Time: a missing value throws rather than
            // returning a default.
            get
            {
                return (DateTime)GetValue("DateTime","File Modification Time");
            }
            set
            {
            }
        }
    }    
}
