/*
 * Reads two string columns, ResourceType and Mechanism, from a data-class row through GetValue.
 * The setters have empty bodies, so assigned values are not stored.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class NameServiceSwitch : BaseDataClass
    {
        public NameServiceSwitch()
        {
            _dataClassTypeGuid = new Guid("14b66ad6-dbbb-4c5c-8f12-7768fca230b0");
        }
        public NameServiceSwitch(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("14b66ad6-dbbb-4c5c-8f12-7768fca230b0");
        }
        public string ResourceType
        {
            get
            {
                return (string)GetValue("string", "ResourceType");
            }
            set
            {
            }
        }
        public string Mechanism
        {
            get
            {
                // If GetValue returns null, the string cast returns null instead of throwing.
                return (string)GetValue("string", "Mechanism");
            }
            set
            {
            }
        }
    }
}
