/*
 * Maps one data class row onto typed properties by calling the base class's GetValue with a type
 * tag and a column display name and casting the result. It reads the same columns as AeXSWApple:
 * strings for names and versions, an int for "File Size" and DateTime for the two file times. Both
 * constructors put the same fixed type GUID in the inherited field after the base constructor has
 * run, and the setters have empty bodies.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    /// <summary>
    /// Serializable is applied per class because derived types do not inherit it.
    /// </summary>
    [Serializable]
    public class AeXSWSMSInstallerPackages : BaseDataClass
    {
        #region boilerplate
        public AeXSWSMSInstallerPackages() : base()
        {
            // Change together with the literal in the constructor below.
            _dataClassTypeGuid = new Guid("d975776a-7f91-422a-875f-7b6dec79d90d");
        }

        /// <summary>
        /// The row data reaches the base constructor before this class sets its GUID.
        /// </summary>
        public AeXSWSMSInstallerPackages(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("d975776a-7f91-422a-875f-7b6dec79d90d");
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
                // String versions compare character by character, so "10.0" sorts before "9.0"
                // unless parsed.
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
                // The (int) cast throws when the value is null or not an int.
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
                // Unboxing to DateTime follows the same rule as the file size: null or another
                // type throws.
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
                // Same DateTime rule as Directory File Time.
                return (DateTime) GetValue("DateTime", "File Modification Time");
            }
            set
            {
            }
        }

        #endregion
    }
}
