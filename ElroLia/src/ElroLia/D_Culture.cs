/*
 * Holds a culture row whose read-write properties go through GetValue and SetValue by label. The
 * constructors set a fixed type GUID, which the row-data constructor assigns after base(data).
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class D_Culture : BaseDataClass
    {
        public D_Culture()
        {
            _dataClassTypeGuid = new Guid("9de7cb34-2460-4109-a5b7-7312488f44d2");
        }
        
        public D_Culture(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("9de7cb34-2460-4109-a5b7-7312488f44d2");
        }
        
        /// <summary>
        /// The property is named MyCulture but reads and writes the label Culture, so renaming it
        /// leaves the stored field unchanged.
        /// </summary>
        public String MyCulture
        {
            get { return (String)GetValue("string", "Culture"); }
            set { SetValue("string", "Culture", value); }
        }
        
        public String ParentCulture
        {
            get { return (String)GetValue("string", "ParentCulture"); }
            set { SetValue("string", "ParentCulture", value); }
        }
        
        /// <summary>
        /// The C# type Int32 is paired with the type name int; both name the same type, and a null
        /// from GetValue throws on unboxing.
        /// </summary>
        public Int32 LCID
        {
            get { return (Int32)GetValue("int", "LCID"); }
            set { SetValue("int", "LCID", value); }
        }
        
        public Int32 PrimaryLanguageId
        {
            get { return (Int32)GetValue("int", "PrimaryLanguageId"); }
            set { SetValue("int", "PrimaryLanguageId", value); }
        }
        
        public Int32 SubLanguageId
        {
            get { return (Int32)GetValue("int", "SubLanguageId"); }
            set { SetValue("int", "SubLanguageId", value); }
        }
    }
}
