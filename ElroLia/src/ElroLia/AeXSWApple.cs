/*
 * Presents one data class row as typed properties read through the base class's GetValue, each
 * call naming a type tag and a column display name. Most columns are strings; the file size is
 * read as an int and the two file times as DateTime, and each cast must agree with its tag. Both
 * constructors set the same type GUID into the inherited field, and the setters have empty bodies,
 * so the object is read-only in practice.
 */
using System;
using LogicBase.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXSWApple : BaseDataClass
    {
        #region boilerplate
        public AeXSWApple() : base()
        {
            // Same literal as the data-row constructor; change both together.
            _dataClassTypeGuid = new Guid("db997c09-169e-4d6b-9d2d-96606b9db079");
        }

        public AeXSWApple(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("db997c09-169e-4d6b-9d2d-96606b9db079");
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
                // The key "ProductName" has no space, unlike "File Name" below; each key must be
                // written exactly as the column is named.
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

        public int FileSize
        {
            get
            {
                // The int cast fails on a null or non-int value, so a row without a file size
                // makes this getter throw rather than return 0.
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
                // DateTime is a value type, so this cast also throws on null rather than returning
                // DateTime.MinValue.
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
                // Follows the same rule as Directory File Time: the stored value must already be a
                // DateTime.
                return (DateTime) GetValue("DateTime", "File Modification Time");
            }
            set
            {
            }
        }

        #endregion
    }
}
