/*
 * Presents one software-file inventory row as a serializable object. Both constructors stamp the
 * same type GUID, the data constructor after base(data). Each of the fourteen properties reads a
 * value by label through GetValue and casts it to string, int or DateTime, and no setter stores
 * anything. AeXSWODBCFiles has the same properties and labels with a different type GUID, so the
 * GUID alone tells the two apart.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXSWLotusNotes : BaseDataClass
    {
        public AeXSWLotusNotes()
        {
            _dataClassTypeGuid = new Guid("a0cf8017-b6d7-44d6-ab2c-9ac985fe4755");
        }
        
        public AeXSWLotusNotes(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("a0cf8017-b6d7-44d6-ab2c-9ac985fe4755");
        }
        
        public String Manufacturer
        {
            get { return (String)GetValue("string", "Manufacturer"); }
            set {}
        }
        
        /// <summary>
        /// This label has no space (ProductName), while the file labels below do (File Name), so
        /// labels cannot be derived from property names by one rule.
        /// </summary>
        public String ProductName
        {
            get { return (String)GetValue("string", "ProductName"); }
            set {}
        }
        
        public String ProductVersion
        {
            get { return (String)GetValue("string", "ProductVersion"); }
            set {}
        }
        
        public String Language
        {
            get { return (String)GetValue("string", "Language"); }
            set {}
        }
        
        public String FileName
        {
            get { return (String)GetValue("string", "File Name"); }
            set {}
        }
        
        /// <summary>
        /// FileSize is unboxed to int, so a null result throws, and the type cannot express sizes
        /// above int.MaxValue (2,147,483,647).
        /// </summary>
        public int FileSize
        {
            get { return (int)GetValue("int", "File Size"); }
            set {}
        }
        
        public DateTime DirectoryFileTime
        {
            get { return (DateTime)GetValue("DateTime", "Directory File Time"); }
            set {}
        }
        
        public String ExecutableType
        {
            get { return (String)GetValue("string", "Executable Type"); }
            set {}
        }
        
        public String InternalName
        {
            get { return (String)GetValue("string", "InternalName"); }
            set {}
        }
        
        public String KnownAs
        {
            get { return (String)GetValue("string", "KnownAs"); }
            set {}
        }
        
        public String FileDescription
        {
            get { return (String)GetValue("string", "File Description"); }
            set {}
        }
        
        public String FilePath
        {
            get { return (String)GetValue("string", "File Path"); }
            set {}
        }
        
        public String FileExtension
        {
            get { return (String)GetValue("string", "File Extension"); }
            set {}
        }
        
        public DateTime FileModificationTime
        {
            get { return (DateTime)GetValue("DateTime", "File Modification Time"); }
            set {}
        }
    }
}
