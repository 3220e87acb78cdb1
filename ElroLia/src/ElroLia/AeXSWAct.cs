/*
 * Maps one record of a data class onto typed properties over BaseDataClass, reading text, int and
 * DateTime columns. Its column set matches AeXSWGames and AeXSWRealPlayer type for type; only the
 * Guid assigned in both constructors differs between them. Each getter passes GetValue a type name
 * and the column's display text, then casts the returned object. The setters have empty bodies, so
 * nothing is written back.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXSWAct : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public AeXSWAct()
        {
            // The row constructor assigns the same value, so the two must change together.
            _dataClassTypeGuid = new Guid("f47bda2c-2127-4e24-84e6-c529e6abe4c2");
        }
        #endregion
    
        #region internal runtime constructor
        public AeXSWAct(DataClassRowData data) : base(data)
        {
            // Set after base(data) returns, so it overrides anything the base constructor put in
            // the field.
            _dataClassTypeGuid = new Guid("f47bda2c-2127-4e24-84e6-c529e6abe4c2");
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
                // The column text goes to GetValue exactly as written. Some texts are spaced, like
                // "File Name", and some are not, like "ProductName"; making one form match the
                // other changes which column is asked for.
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
                // Unboxing to int means a null result throws NullReferenceException and a boxed
                // long throws InvalidCastException. The int type also caps the size at
                // 2,147,483,647.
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
                // DateTime is a struct, so a null result cannot become default(DateTime); the
                // unboxing cast throws NullReferenceException instead.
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
