/*
 * Wraps a device identity row whose four string getters read by label via GetValue. The
 * constructors set a type GUID, and the setters store nothing.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class PPCIDComputer : BaseDataClass
    {
        public PPCIDComputer()
        {
            _dataClassTypeGuid = new Guid("6fce0f35-e5f6-b73b-2345-e86d9a90f262");
        }
        
        public PPCIDComputer(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("6fce0f35-e5f6-b73b-2345-e86d9a90f262");
        }
        
        /// <summary>
        /// String casts pass a null through unchanged.
        /// </summary>
        public String DeviceName
        {
            get { return (String)GetValue("string", "Device Name"); }
            set {}
        }
        
        public String RegisteredOrg
        {
            get { return (String)GetValue("string", "Registered Org"); }
            set {}
        }
        
        public String RegisteredUser
        {
            get { return (String)GetValue("string", "Registered User"); }
            set {}
        }
        
        /// <summary>
        /// This getter reads the label Host Name with a space, whereas NSLog.HostName reads
        /// HostName without one.
        /// </summary>
        public String HostName
        {
            get { return (String)GetValue("string", "Host Name"); }
            set {}
        }
    }
}
