/*
 * Wraps one operating-system row in a serializable BaseDataClass subclass. Its four string getters
 * read values by label through GetValue, and its setters ignore their values.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXOSSystem : BaseDataClass
    {
        public AeXOSSystem()
        {
            _dataClassTypeGuid = new Guid("b7787d96-b652-4f86-b053-e40d231ecab4");
        }
        
        /// <summary>
        /// Because base(data) runs before this body, the type GUID is set only after the base
        /// constructor finishes.
        /// </summary>
        public AeXOSSystem(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("b7787d96-b652-4f86-b053-e40d231ecab4");
        }
        
        /// <summary>
        /// A (String) cast passes a null from GetValue through as null.
        /// </summary>
        public String Domain
        {
            get { return (String)GetValue("string", "Domain"); }
            set {}
        }
        
        public String LogonName
        {
            get { return (String)GetValue("string", "Logon Name"); }
            set {}
        }
        
        public String LogonDomain
        {
            get { return (String)GetValue("string", "Logon Domain"); }
            set {}
        }
        
        public String SystemType
        {
            get { return (String)GetValue("string", "System Type"); }
            set {}
        }
    }
}
