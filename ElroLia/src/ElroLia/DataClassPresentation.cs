/*
 * Exposes a row holding a data class GUID and a presentation-state string, both read by label
 * through GetValue. The constructors set a fixed type GUID, and the setters keep nothing.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class DataClassPresentation : BaseDataClass
    {
        public DataClassPresentation()
        {
            _dataClassTypeGuid = new Guid("a2e62920-44b6-4500-82e3-43a113e73428");
        }
        
        public DataClassPresentation(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("a2e62920-44b6-4500-82e3-43a113e73428");
        }
        
        public Guid DataClassGuid
        {
            // Unboxing to Guid throws if GetValue returns null.
            get { return (Guid)GetValue("Guid", "DataClassGuid"); }
            set {}
        }
        
        public String PresentationState
        {
            get { return (String)GetValue("string", "PresentationState"); }
            set {}
        }
    }
}
