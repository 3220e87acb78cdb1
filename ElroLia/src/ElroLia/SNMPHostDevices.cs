/*
 * Reads a host-device row (index, description, product id, status and error count) from a data
 * class, casting each GetValue result to int or string. The setters are empty and keep nothing.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class SNMPHostDevices : BaseDataClass
    {
        public SNMPHostDevices()
        {
            _dataClassTypeGuid = new Guid("267ce893-1502-49c9-aa94-8fbed1d0c947");
        }
        public SNMPHostDevices(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("267ce893-1502-49c9-aa94-8fbed1d0c947");
        }
        public int Index
        {
            get
            {
                // Index and Errors are unboxed to int, so a null, or a value boxed as another
                // numeric type, throws here.
                return (int)GetValue("int", "Index");
            }
            set
            {
            }
        }
        public string Description
        {
            get
            {
                return (string)GetValue("string", "Description");
            }
            set
            {
            }
        }
        public string ProductID
        {
            get
            {
                return (string)GetValue("string", "Product ID");
            }
            set
            {
            }
        }
        public string Status
        {
            get
            {
                // Status is a string, so callers compare its text rather than a numeric code.
                return (string)GetValue("string", "Status");
            }
            set
            {
            }
        }
        public int Errors
        {
            get
            {
                return (int)GetValue("int", "Errors");
            }
            set
            {
            }
        }
    }
}
