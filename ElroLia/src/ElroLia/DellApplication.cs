/*
 * Wraps an application component row as a serializable BaseDataClass subclass. Its seven read
 * accessors fetch values by label via GetValue and cast them to int or string. The setters are
 * empty, and the constructors set a type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class DellApplication : BaseDataClass
    {
        public DellApplication()
        {
            _dataClassTypeGuid = new Guid("04b99c78-48f2-c3e2-1973-07ce4ffa9358");
        }
        
        public DellApplication(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("04b99c78-48f2-c3e2-1973-07ce4ffa9358");
        }
        
        public int SVMInvID
        {
            get { return (int)GetValue("int", "SVMInvID"); }
            set {}
        }
        
        public int DeviceID
        {
            get { return (int)GetValue("int", "DeviceID"); }
            set {}
        }
        
        public int ComponentID
        {
            get { return (int)GetValue("int", "ComponentID"); }
            set {}
        }
        
        public String ComponentType
        {
            get { return (String)GetValue("string", "ComponentType"); }
            set {}
        }
        
        public String Version
        {
            get { return (String)GetValue("string", "Version"); }
            set {}
        }
        
        public String Display
        {
            // The label here is lowercase display while the property is Display; the code passes
            // the lowercase form as written.
            get { return (String)GetValue("string", "display"); }
            set {}
        }
        
        /// <summary>
        /// SubComponentID is a string even though ComponentID above is an int.
        /// </summary>
        public String SubComponentID
        {
            get { return (String)GetValue("string", "SubComponentID"); }
            set {}
        }
    }
}
