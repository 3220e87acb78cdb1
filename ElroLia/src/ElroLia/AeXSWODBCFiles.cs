/*
 * Maps a software-file row to a serializable BaseDataClass subclass. Both constructors give it a
 * fixed type GUID, which the data constructor assigns only after base(data) completes. Its
 * fourteen getters fetch values by label through GetValue and cast them, and its setters are
 * empty. Members and labels match AeXSWLotusNotes exactly, so the type GUID is what distinguishes
 * the two.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXSWODBCFiles : BaseDataClass
    {
        public AeXSWODBCFiles()
        {
            _dataClassTypeGuid = new Guid("e4c18f91-edc0-4486-adde-6ebdee1c68e6");
        }
        
        public AeXSWODBCFiles(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("e4c18f91-edc0-4486-adde-6ebdee1c68e6");
        }
        
        public String Manufacturer
        {
            get { return (String)GetValue("string", "Manufacturer"); }
            set {}
        }
        
        public String ProductName
        {
            get { return (String)GetValue("string", "ProductName"); }
            set {}
        }
        
        /// <summary>
        /// The label ProductVersion is written without a space, unlike File Name or File Path; mind
        /// the exact spelling when adding properties.
        /// </summary>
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
        /// The int cast limits sizes to int range, at most 2,147,483,647.
        /// </summary>
        public int FileSize
        {
            get { return (int)GetValue("int", "File Size"); }
            set {}
        }
        
        /// <summary>
        /// Both time fields unbox to DateTime, which cannot hold null, so a null from GetValue
        /// surfaces as NullReferenceException in the getter.
        /// </summary>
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
