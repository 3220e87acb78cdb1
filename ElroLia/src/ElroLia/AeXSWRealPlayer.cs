/*
 * Gives typed access to one record of a data class built on BaseDataClass. It has the same column
 * texts and types as AeXSWAct and AeXSWGames, but its own type Guid. Both constructors set that
 * Guid; the row constructor does so after the base constructor has taken the DataClassRowData.
 * Getters pass GetValue a type name plus a column's display text and cast the object returned. The
 * setters are empty, so assignments are dropped.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXSWRealPlayer : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public AeXSWRealPlayer()
        {
            // Must equal the Guid in the row constructor, or instances from the two paths would
            // carry different values in _dataClassTypeGuid.
            _dataClassTypeGuid = new Guid("f699c39e-a22c-4a1c-ae2a-ded262741aca");
        }
        #endregion
    
        #region internal runtime constructor
        public AeXSWRealPlayer(DataClassRowData data) : base(data)
        {
            // Executed after base(data), so it replaces any earlier value in the field.
            _dataClassTypeGuid = new Guid("f699c39e-a22c-4a1c-ae2a-ded262741aca");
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
                // A null result casts to null rather than throwing, so the string properties can
                // come back null.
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
                // This unboxing cast throws NullReferenceException on null. A boxed long or a
                // numeric string throws InvalidCastException rather than being converted.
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
                // Both DateTime getters unbox, so neither can return a default date; a null result
                // throws.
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
                // KnownAs and InternalName are distinct columns whose text has no spaces, unlike
                // most others here, so keep the text as written.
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
