/*
 * Presents a row of client properties as typed read accessors over BaseDataClass. Both
 * constructors assign the same type GUID; the row-data constructor sets it only after base(data)
 * returns. Every getter calls GetValue with a type name and a label and casts the result. Every
 * setter is empty, so assignments have no effect on what is read back.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXACSMSClientProperties : BaseDataClass
    {
        public AeXACSMSClientProperties()
        {
            _dataClassTypeGuid = new Guid("9febc21a-580c-4c18-9dc9-2ac4179fd004");
        }
        
        public AeXACSMSClientProperties(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("9febc21a-580c-4c18-9dc9-2ac4179fd004");
        }
        
        /// <summary>
        /// The property name and the label differ by spaces, so renaming the property leaves the
        /// label lookup untouched.
        /// </summary>
        public String SMSUniqueIdentifier
        {
            get { return (String)GetValue("string", "SMS Unique Identifier"); }
            set {}
        }
        
        public String IDMIFDirectory
        {
            get { return (String)GetValue("string", "IDMIF Directory"); }
            set {}
        }
        
        public String LastLogonUser
        {
            get { return (String)GetValue("string", "Last Logon User"); }
            set {}
        }
        
        public String LastLogonUserDomain
        {
            get { return (String)GetValue("string", "Last Logon User Domain"); }
            set {}
        }
        
        public String LocalSMSPath
        {
            get { return (String)GetValue("string", "Local SMS Path"); }
            set {}
        }
        
        public String LocalSMSRoot
        {
            get { return (String)GetValue("string", "Local SMS Root"); }
            set {}
        }
        
        /// <summary>
        /// Unlike most getters here, the label has no spaces and the cast unboxes to int, so a null
        /// from GetValue throws NullReferenceException instead of yielding null.
        /// </summary>
        public int MaxLogFileSize
        {
            get { return (int)GetValue("int", "MaxLogFileSize"); }
            set {}
        }
        
        public String NOIDMIFDirectory
        {
            get { return (String)GetValue("string", "NOIDMIF Directory"); }
            set {}
        }
        
        public String RemoteInstallReleaseMinimum
        {
            get { return (String)GetValue("string", "Remote Install Release Minimum"); }
            set {}
        }
        
        public String ProductVersion
        {
            get { return (String)GetValue("string", "Product Version"); }
            set {}
        }
        
        public String SMSAgentType
        {
            get { return (String)GetValue("string", "SMS Agent Type"); }
            set {}
        }
    }
}
