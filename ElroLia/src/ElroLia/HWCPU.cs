/*
 * Exposes a processor row with a string type and two int values, each read by label through
 * GetValue. The setters are empty, and the constructors fix the type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class HWCPU : BaseDataClass
    {
        public HWCPU()
        {
            _dataClassTypeGuid = new Guid("17aef21f-f182-9892-7cd0-c68243d63641");
        }
        
        public HWCPU(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("17aef21f-f182-9892-7cd0-c68243d63641");
        }
        
        /// <summary>
        /// Within this class, the name Type refers to this property, so System.Type must be
        /// qualified here.
        /// </summary>
        public String Type
        {
            get { return (String)GetValue("string", "Type"); }
            set {}
        }
        
        public int Speed
        {
            get { return (int)GetValue("int", "Speed"); }
            set {}
        }
        
        public int Number
        {
            get { return (int)GetValue("int", "Number"); }
            set {}
        }
    }
}
