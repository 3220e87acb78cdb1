/*
 * Wraps one FTP site row in a serializable BaseDataClass subclass. Its three string getters read
 * by label through GetValue, the constructors set a fixed type GUID, and the setters store
 * nothing.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class AeXSrvIISFTPSiteDetails : BaseDataClass
    {
        public AeXSrvIISFTPSiteDetails()
        {
            _dataClassTypeGuid = new Guid("da8a3c60-5dff-4e59-b462-203307e40a77");
        }
        
        public AeXSrvIISFTPSiteDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("da8a3c60-5dff-4e59-b462-203307e40a77");
        }
        
        public String FTPSiteName
        {
            get { return (String)GetValue("string", "FTP Site Name"); }
            set {}
        }
        
        public String Path
        {
            get { return (String)GetValue("string", "Path"); }
            set {}
        }
        
        /// <summary>
        /// Rights is a raw string; the getter does not parse it.
        /// </summary>
        public String Rights
        {
            get { return (String)GetValue("string", "Rights"); }
            set {}
        }
    }
}
