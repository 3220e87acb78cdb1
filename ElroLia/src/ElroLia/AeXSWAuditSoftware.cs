/*
 * Exposes one data class row as properties read through GetValue with a type tag and a column
 * display name. It reads the same column names as AeXSWApple, except that "File Size" uses the
 * "string" tag and a string cast instead of int. Both constructors assign the same fixed type GUID
 * after the base constructor runs, and every setter has an empty body.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    /// <summary>
    /// [Serializable] is declared here because derived classes do not inherit it.
    /// </summary>
    [Serializable]
    public class AeXSWAuditSoftware : BaseDataClass
    {
        #region boilerplate
        public AeXSWAuditSoftware() : base()
        {
            // Keep in step with the literal in the other constructor.
            _dataClassTypeGuid = new Guid("5f4eea90-4489-4804-8622-bada5923b0e9");
        }

        /// <summary>
        /// The base class takes the row data before the GUID below is set.
        /// </summary>
        public AeXSWAuditSoftware(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("5f4eea90-4489-4804-8622-bada5923b0e9");
        }
        #endregion

        #region DataClass attributes
        public string Manufacturer
        {
            get
            {
                return (string) GetValue("string", "Manufacturer");
            }
            set
            {
            }
        }

        public string ProductName
        {
            get
            {
                return (string) GetValue("string", "ProductName");
            }
            set
            {
            }
        }

        public string ProductVersion
        {
            get
            {
                return (string) GetValue("string", "ProductVersion");
            }
            set
            {
            }
        }

        public string Language
        {
            get
            {
                return (string) GetValue("string", "Language");
            }
            set
            {
            }
        }

        public string FileName
        {
            get
            {
                return (string) GetValue("string", "File Name");
            }
            set
            {
            }
        }

        public string FileSize
        {
            get
            {
                // Because the tag and cast are string, a missing size comes back as null, and any
                // numeric use needs parsing by the caller.
                return (string) GetValue("string", "File Size");
            }
            set
            {
            }
        }

        public DateTime DirectoryFileTime
        {
            get
            {
                // The unboxing cast throws on null or on a value that is not a DateTime.
                return (DateTime) GetValue("DateTime", "Directory File Time");
            }
            set
            {
            }
        }

        public string ExecutableType
        {
            get
            {
                return (string) GetValue("string", "Executable Type");
            }
            set
            {
            }
        }

        public string InternalName
        {
            get
            {
                return (string) GetValue("string", "InternalName");
            }
            set
            {
            }
        }

        public string KnownAs
        {
            get
            {
                return (string) GetValue("string", "KnownAs");
            }
            set
            {
            }
        }

        public string FileDescription
        {
            get
            {
                return (string) GetValue("string", "File Description");
            }
            set
            {
            }
        }

        public string FilePath
        {
            get
            {
                return (string) GetValue("string", "File Path");
            }
            set
            {
            }
        }

        public string FileExtension
        {
            get
            {
                // A null extension is returned as null; no normalisation such as adding or
                // removing a dot happens here.
                return (string) GetValue("string", "File Extension");
            }
            set
            {
            }
        }

        public DateTime FileModificationTime
        {
            get
            {
                return (DateTime) GetValue("DateTime", "File Modification Time");
            }
            set
            {
            }
        }

        #endregion
    }
}
