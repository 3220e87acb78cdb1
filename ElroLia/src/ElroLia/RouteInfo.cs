/*
 * Holds one route row as a serializable BaseDataClass subclass. The constructors set a fixed type
 * GUID, and eight string getters read fields by label through GetValue. The setters are empty.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class RouteInfo : BaseDataClass
    {
        public RouteInfo()
        {
            _dataClassTypeGuid = new Guid("23ac3fa4-19a8-2c9f-a4fb-2960bb2a04f2");
        }
        
        public RouteInfo(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("23ac3fa4-19a8-2c9f-a4fb-2960bb2a04f2");
        }
        
        public String Destination
        {
            get { return (String)GetValue("string", "Destination"); }
            set {}
        }
        
        public String Gateway
        {
            get { return (String)GetValue("string", "Gateway"); }
            set {}
        }
        
        /// <summary>
        /// Genmask is a string; the getter does not validate it or parse it as an address.
        /// </summary>
        public String Genmask
        {
            get { return (String)GetValue("string", "Genmask"); }
            set {}
        }
        
        public String Flags
        {
            get { return (String)GetValue("string", "Flags"); }
            set {}
        }
        
        /// <summary>
        /// Metric, Ref and Use are all strings, not numbers, so sorting them as returned is
        /// lexical: 10 sorts before 9.
        /// </summary>
        public String Metric
        {
            get { return (String)GetValue("string", "Metric"); }
            set {}
        }
        
        public String Ref
        {
            get { return (String)GetValue("string", "Ref"); }
            set {}
        }
        
        public String Use
        {
            get { return (String)GetValue("string", "Use"); }
            set {}
        }
        
        public String Iface
        {
            get { return (String)GetValue("string", "Iface"); }
            set {}
        }
    }
}
