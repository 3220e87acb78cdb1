/*
 * Exposes one data class row as typed properties, each getter passing a type tag and a column
 * display name to GetValue and casting the result to the matching type. It reads the same columns
 * as AeXSWApple, with "File Size" as an int and the two file times as DateTime. Both constructors
 * assign the same type GUID to the inherited field once the base constructor returns, and the
 * setters are empty, so reading is the only effect.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    /// <summary>
    /// The attribute is repeated on each data class because it is not inherited.
    /// </summary>
    [Serializable]
    public class AeXSWOSComponents : BaseDataClass
    {
        #region boilerplate
        public AeXSWOSComponents() : base()
        {
            // Must equal the GUID in the data-row constructor.
            _dataClassTypeGuid = new Guid("3bd6d767-1bce-4f2c-939a-f8f3e6822dd7");
        }

        public AeXSWOSComponents(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("3bd6d767-1bce-4f2c-939a-f8f3e6822dd7");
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

        /// <summary>
        /// The version is kept as a string, so comparing versions needs parsing first; as strings,
        /// "10" sorts before "9".
        /// </summary>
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

        public int FileSize
        {
            get
            {
                // A null or non-int stored size makes this unboxing cast throw.
                return (int) GetValue("int", "File Size");
            }
            set
            {
            }
        }

        public DateTime DirectoryFileTime
        {
            get
            {
                // The same rule holds for DateTime: the stored value must already be a DateTime.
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
                // Path and file name are separate columns; nothing here joins them.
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
                // Like Directory File Time, this throws instead of defaulting when the value is
                // missing.
                return (DateTime) GetValue("DateTime", "File Modification Time");
            }
            set
            {
            }
        }

        #endregion
    }
}
