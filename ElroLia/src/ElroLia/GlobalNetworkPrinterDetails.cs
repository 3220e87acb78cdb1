/*
 * Exposes a data class row, tagged with a fixed type GUID, as two string properties. Their getters
 * call GetValue with the tag "string" and keys that match the property names. The setters have
 * empty bodies.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    [Serializable()]
    
    public class GlobalNetworkPrinterDetails : BaseDataClass
    {
        
        //Constructors
        
        public GlobalNetworkPrinterDetails()
        {
            _dataClassTypeGuid = new Guid("e797a137-2f67-4bcf-a889-7c77c9444d61");
        }
        
        /// <summary>
        /// This GUID must match the one in the parameterless constructor, so that both ways of
        /// building an instance carry the same type GUID.
        /// </summary>
        public GlobalNetworkPrinterDetails(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("e797a137-2f67-4bcf-a889-7c77c9444d61");
        }
        
                    /// <summary>
        /// Gets or sets the MACAddress. 
        /// </summary>
        public string MACAddress
        {
            get
            {
                return (string)GetValue("string","MACAddress");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the NetworkAddress. 
        /// </summary>
        public string NetworkAddress
        {
            get
            {
                return (string)GetValue("string","NetworkAddress");
            }
            set
            {
            }
        }
    }    
}
