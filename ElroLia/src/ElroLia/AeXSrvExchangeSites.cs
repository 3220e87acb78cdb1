/*
 * Maps one data class row to four string properties on top of BaseDataClass and stamps it with a
 * fixed type GUID. Both constructors set the same GUID. The getters fetch values by key through
 * GetValue, and the setters have empty bodies.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    
    [Serializable()]
    
    public class AeXSrvExchangeSites : BaseDataClass
    {
        
        //Constructors
        
        public AeXSrvExchangeSites()
        {
            _dataClassTypeGuid = new Guid("6e9a4693-b210-454e-bc35-4ee97f552589");
        }
        
        /// <summary>
        /// Runs base(data) first and then sets the type GUID, so the GUID set here wins over
        /// anything the base assigns.
        /// </summary>
        public AeXSrvExchangeSites(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("6e9a4693-b210-454e-bc35-4ee97f552589");
        }
        
                    /// <summary>
        /// Gets or sets the Name. 
        /// </summary>
        public string Name
        {
            get
            {
                return (string)GetValue("string","Name");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Servers. 
        /// </summary>
        public string Servers
        {
            get
            {
                return (string)GetValue("string","Servers");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Subnets. 
        /// </summary>
        public string Subnets
        {
            get
            {
                return (string)GetValue("string","Subnets");
            }
            set
            {
            }
        }
                    /// <summary>
        /// Gets or sets the Site Links. 
        /// </summary>
        public string SiteLinks
        {
            get
            {
                // The key "Site Links" has a space that the property name lacks. Lookups go by
                // this string, so renaming the property does not change which value is read.
                return (string)GetValue("string","Site Links");
            }
            set
            {
            }
        }
    }    
}
