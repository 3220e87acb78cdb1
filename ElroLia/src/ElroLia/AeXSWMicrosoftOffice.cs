/*
 * Maps a data-class row describing a file, with product name, version, size, path and times, to
 * typed properties. Each getter calls the base class GetValue with a type name and a column name,
 * then casts the result. Column names are mixed: some have spaces ("File Name") and some do not
 * ("ProductName"), and each is passed exactly as written. The setters are empty, so the properties
 * only read.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class AeXSWMicrosoftOffice : BaseDataClass
    {
        public AeXSWMicrosoftOffice()
        {
            _dataClassTypeGuid = new Guid("98cd7bac-905b-41c6-b77b-7125f64ce5f2");
        }
        public AeXSWMicrosoftOffice(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("98cd7bac-905b-41c6-b77b-7125f64ce5f2");
        }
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
                // ProductName, ProductVersion and InternalName are written without spaces, unlike
                // the neighbouring columns. Changing them to a spaced form changes which column is
                // requested.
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
                // File Size is unboxed to int, so a size above int.MaxValue (2,147,483,647 bytes)
                // cannot be held here. A value boxed as long would throw at this cast.
                return (int)GetValue("int", "File Size");
            }
            set
            {
            }
        }
        public global::System.DateTime DirectoryFileTime
        {
            get
            {
                // Directory File Time and File Modification Time are separate DateTime columns.
                // Both unbox directly, so a null value throws instead of giving DateTime.MinValue.
                return ((global::System.DateTime)(GetValue("DateTime", "Directory File Time")));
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
        public global::System.DateTime FileModificationTime
        {
            get
            {
                return ((global::System.DateTime)(GetValue("DateTime", "File Modification Time")));
            }
            set
            {
            }
        }
    }
}
