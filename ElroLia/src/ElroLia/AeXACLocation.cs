/*
 * Exposes one row of a data class as a serializable object. The constructors stamp a fixed type
 * GUID, and each getter fetches a string by its label through GetValue.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXACLocation : BaseDataClass
    {
        public AeXACLocation()
        {
            _dataClassTypeGuid = new Guid("c034d157-635e-4cce-a320-20e3c4656a28");
        }
        
        public AeXACLocation(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("c034d157-635e-4cce-a320-20e3c4656a28");
        }
        
        public String FullyQualifiedDomainName
        {
            get { return (String)GetValue("string", "Fully Qualified Domain Name"); }
            // The setter is empty, so the value passed in is not stored anywhere.
            set {}
        }
        
        public String DistinguishedName
        {
            get { return (String)GetValue("string", "Distinguished Name"); }
            set {}
        }
    }
}
