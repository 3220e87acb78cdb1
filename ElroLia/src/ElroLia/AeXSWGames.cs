/*
 * Holds one record of a data class as typed properties over BaseDataClass. Its columns match those
 * of AeXSWAct and AeXSWRealPlayer type for type; only the Guid set by both constructors differs.
 * Each getter sends GetValue a type name and the column's display text, then casts the returned
 * object to string, int or DateTime. The setters are empty, so the class reads values and never
 * writes them.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXSWGames : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public AeXSWGames()
        {
            // Same Guid as in the row constructor; editing one without the other gives the two
            // construction paths different type identities.
            _dataClassTypeGuid = new Guid("f87a6e92-7129-4aeb-8dee-704ff6fe2811");
        }
        #endregion
    
        #region internal runtime constructor
        public AeXSWGames(DataClassRowData data) : base(data)
        {
            // Runs after base(data), overriding whatever the base constructor put in
            // _dataClassTypeGuid.
            _dataClassTypeGuid = new Guid("f87a6e92-7129-4aeb-8dee-704ff6fe2811");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public string Manufacturer
        {
            get
            {
                return (string)GetValue("string", "Manufacturer");
            }
            set
            {
            }
        }
    
        public string ProductName
        {
            get
            {
                return (string)GetValue("string", "ProductName");
            }
            set
            {
            }
        }
    
        public string ProductVersion
        {
            get
            {
                return (string)GetValue("string", "ProductVersion");
            }
            set
            {
            }
        }
    
        public string Language
        {
            get
            {
                return (string)GetValue("string", "Language");
            }
            set
            {
            }
        }
    
        public string FileName
        {
            get
            {
                return (string)GetValue("string", "File Name");
            }
            set
            {
            }
        }
    
        public int FileSize
        {
            get
            {
                // The type name "int" and the (int) cast must agree. If GetValue returned a boxed
                // long, the unbox would throw InvalidCastException; a null result throws
                // NullReferenceException.
                return (int)GetValue("int", "File Size");
            }
            set
            {
            }
        }
    
        public DateTime DirectoryFileTime
        {
            get
            {
                // A null result throws here instead of yielding DateTime.MinValue, because a boxed
                // struct cannot be unboxed from null.
                return (DateTime)GetValue("DateTime", "Directory File Time");
            }
            set
            {
            }
        }
    
        public string ExecutableType
        {
            get
            {
                return (string)GetValue("string", "Executable Type");
            }
            set
            {
            }
        }
    
        public string InternalName
        {
            get
            {
                return (string)GetValue("string", "InternalName");
            }
            set
            {
            }
        }
    
        public string KnownAs
        {
            get
            {
                return (string)GetValue("string", "KnownAs");
            }
            set
            {
            }
        }
    
        public string FileDescription
        {
            get
            {
                return (string)GetValue("string", "File Description");
            }
            set
            {
            }
        }
    
        public string FilePath
        {
            get
            {
                // File Path and File Name are read as separate columns; this class does not join
                // the two.
                return (string)GetValue("string", "File Path");
            }
            set
            {
            }
        }
    
        public string FileExtension
        {
            get
            {
                return (string)GetValue("string", "File Extension");
            }
            set
            {
            }
        }
    
        public DateTime FileModificationTime
        {
            get
            {
                return (DateTime)GetValue("DateTime", "File Modification Time");
            }
            set
            {
            }
        }
    
        #endregion
    }
}
