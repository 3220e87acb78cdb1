/*
 * Reads six string columns of one data-class row through the base class GetValue. Each is looked
 * up by the type name "string" and a column name containing spaces. The setters do nothing, so the
 * object reflects only the row it was built from.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class AeXOSInternetExplorer : BaseDataClass
    {
        public AeXOSInternetExplorer()
        {
            _dataClassTypeGuid = new Guid("3f106ccc-388e-4672-b14a-c8a10cbec7a2");
        }
        public AeXOSInternetExplorer(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("3f106ccc-388e-4672-b14a-c8a10cbec7a2");
        }
        public string BuildNumber
        {
            get
            {
                // Build Number, Version and Service Packs are strings, so comparing them orders
                // them as text; for example, "10" sorts before "9".
                return (string)GetValue("string", "Build Number");
            }
            set
            {
            }
        }
        public string DefaultPageURL
        {
            get
            {
                return (string)GetValue("string", "Default Page URL");
            }
            set
            {
            }
        }
        public string DefaultSearchURL
        {
            get
            {
                return (string)GetValue("string", "Default Search URL");
            }
            set
            {
            }
        }
        public string CacheDirectory
        {
            get
            {
                return (string)GetValue("string", "Cache Directory");
            }
            set
            {
            }
        }
        public string Version
        {
            get
            {
                // If GetValue returns null, this string cast hands null to the caller.
                return (string)GetValue("string", "Version");
            }
            set
            {
            }
        }
        public string ServicePacks
        {
            get
            {
                return (string)GetValue("string", "Service Packs");
            }
            set
            {
            }
        }
    }
}
