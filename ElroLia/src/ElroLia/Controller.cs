/*
 * Typed read view of a Controller data-class row: the constructors stamp the type GUID, and the
 * properties look up the "Type" and "Description" fields through BaseDataClass.GetValue.
 */
using System;

namespace ElroLia
{
    [Serializable()]
    public class Controller : BaseDataClass
    {
        public Controller()
        {
            _dataClassTypeGuid = new global::System.Guid("face9b69-bc8f-4d3f-8c88-a19946a6413a");
        }
        public Controller(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("face9b69-bc8f-4d3f-8c88-a19946a6413a");
        }
        
        /// <summary>
        /// The setter body is empty, so assigned values are discarded; only SetValue writes the
        /// field.
        /// </summary>
        public string Type
        {
            get
            {
                return (String)GetValue("string", "Type");
            }
            set
            {
            }
        }
        
        public string Description
        {
            get
            {
                return (String)GetValue("string", "Description");
            }
            set
            {
            }
        }
    }
}
