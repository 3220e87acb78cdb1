/*
 * Represents a writable operating-system product row. Each property pairs a GetValue read with a
 * SetValue write under one type name and label. Both constructors set the type GUID, the data
 * constructor after base(data).
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class OSProducts : BaseDataClass
    {
        public OSProducts()
        {
            _dataClassTypeGuid = new Guid("e69bdb7d-01e7-4284-bc30-b61f0cd36a07");
        }
        
        public OSProducts(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("e69bdb7d-01e7-4284-bc30-b61f0cd36a07");
        }
        
        public String OSName
        {
            get { return (String)GetValue("string", "OS Name"); }
            set { SetValue("string", "OS Name", value); }
        }
        
        public String OSType
        {
            get { return (String)GetValue("string", "OS Type"); }
            set { SetValue("string", "OS Type", value); }
        }
        
        public String SystemType
        {
            get { return (String)GetValue("string", "System Type"); }
            set { SetValue("string", "System Type", value); }
        }
        
        /// <summary>
        /// Version and revision are strings, so any comparison of them here would be textual.
        /// </summary>
        public String OSVersion
        {
            get { return (String)GetValue("string", "OS Version"); }
            set { SetValue("string", "OS Version", value); }
        }
        
        public String OSRevision
        {
            get { return (String)GetValue("string", "OS Revision"); }
            set { SetValue("string", "OS Revision", value); }
        }
        
        /// <summary>
        /// Exclude is a string, not a bool, and neither accessor interprets it.
        /// </summary>
        public String Exclude
        {
            get { return (String)GetValue("string", "Exclude"); }
            set { SetValue("string", "Exclude", value); }
        }
        
        /// <summary>
        /// This label contains a space (Scope Collection) and the value is a Guid, so a null on
        /// read throws on unboxing, while a write always passes a value.
        /// </summary>
        public Guid ScopeCollection
        {
            get { return (Guid)GetValue("Guid", "Scope Collection"); }
            set { SetValue("Guid", "Scope Collection", value); }
        }
    }
}
