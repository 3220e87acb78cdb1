/*
 * Gives typed access to a data-class row describing hardware identity. Eight string columns and
 * one GUID column are each fetched through the base class GetValue by type name and column name.
 * The setters have empty bodies, so assigning any property leaves the row untouched.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class AeXHWSerialNumber : BaseDataClass
    {
        public AeXHWSerialNumber()
        {
            // Both constructors set the same value, so an object made either way carries one type
            // id.
            _dataClassTypeGuid = new Guid("bf9737cd-dac9-4d59-bd7a-b6b57a9a7409");
        }
        public AeXHWSerialNumber(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("bf9737cd-dac9-4d59-bd7a-b6b57a9a7409");
        }
        public string SystemManufacturer
        {
            get
            {
                return (string)GetValue("string", "System Manufacturer");
            }
            set
            {
            }
        }
        public string ComputerModel
        {
            get
            {
                return (string)GetValue("string", "Computer Model");
            }
            set
            {
            }
        }
        public string SerialNumber
        {
            get
            {
                // Serial Number is returned as whatever string the row holds; if GetValue returns
                // null, this cast passes it through as null rather than throwing.
                return (string)GetValue("string", "Serial Number");
            }
            set
            {
            }
        }
        public string SystemModelNumber
        {
            get
            {
                return (string)GetValue("string", "System Model Number");
            }
            set
            {
            }
        }
        public string AssetTag
        {
            get
            {
                return (string)GetValue("string", "Asset Tag");
            }
            set
            {
            }
        }
        public string Source
        {
            get
            {
                return (string)GetValue("string", "Source");
            }
            set
            {
            }
        }
        public string AgentVersion
        {
            get
            {
                return (string)GetValue("string", "Agent Version");
            }
            set
            {
            }
        }
        public string ComputerType
        {
            get
            {
                return (string)GetValue("string", "Computer Type");
            }
            set
            {
            }
        }
        public global::System.Guid UUID
        {
            get
            {
                // UUID is unboxed to Guid, so unlike the string columns, a null here throws at the
                // cast.
                return ((global::System.Guid)(GetValue("Guid", "UUID")));
            }
            set
            {
            }
        }
    }
}
