/*
 * Reads a single string column, MacAddress, from a data-class row through the base class GetValue;
 * its setter is empty, so assignments are discarded.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class IDNetworkDevice : BaseDataClass
    {
        public IDNetworkDevice()
        {
            _dataClassTypeGuid = new Guid("202b8059-d819-4225-8026-0d40be2b2992");
        }
        public IDNetworkDevice(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("202b8059-d819-4225-8026-0d40be2b2992");
        }
        public string MacAddress
        {
            get
            {
                // The value is returned as stored, with no check on the format of its text.
                return (string)GetValue("string", "MacAddress");
            }
            set
            {
            }
        }
    }
}
