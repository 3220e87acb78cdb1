/*
 * Holds a writable license assignment row. Each property reads through GetValue and writes through
 * SetValue with a matching type name and label, and both constructors set the type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class WorkflowLicenseAssignment : BaseDataClass
    {
        public WorkflowLicenseAssignment()
        {
            _dataClassTypeGuid = new Guid("bc000929-d0ae-475b-a1a0-1ec05c227c13");
        }
        
        public WorkflowLicenseAssignment(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("bc000929-d0ae-475b-a1a0-1ec05c227c13");
        }
        
        public Guid LicenseGuid
        {
            get { return (Guid)GetValue("Guid", "LicenseGuid"); }
            set { SetValue("Guid", "LicenseGuid", value); }
        }
        
        /// <summary>
        /// Int32 pairs with the type name int, which is the same type; the read unboxes, so a null
        /// from GetValue throws.
        /// </summary>
        public Int32 LeaseCheckInterval
        {
            get { return (Int32)GetValue("int", "LeaseCheckInterval"); }
            set { SetValue("int", "LeaseCheckInterval", value); }
        }
        
        public DateTime ExpirationDate
        {
            get { return (DateTime)GetValue("DateTime", "ExpirationDate"); }
            set { SetValue("DateTime", "ExpirationDate", value); }
        }
    }
}
