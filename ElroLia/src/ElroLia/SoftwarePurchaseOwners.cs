/*
 * Wraps an owner row with a Guid Owner and a string Ownership Percentage as read-write properties,
 * reading through GetValue and writing through SetValue.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class SoftwarePurchaseOwners : BaseDataClass
    {
        public SoftwarePurchaseOwners()
        {
            _dataClassTypeGuid = new Guid("04cb9894-fbeb-49d5-990d-93b347631572");
        }
        public SoftwarePurchaseOwners(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("04cb9894-fbeb-49d5-990d-93b347631572");
        }
        public global::System.Guid Owner
        {
            get
            {
                // Owner is unboxed to Guid, so a null value read from the row throws rather than
                // giving Guid.Empty.
                return ((global::System.Guid)(GetValue("Guid", "Owner")));
            }
            set
            {
                SetValue("Guid", "Owner", value);
            }
        }
        public string OwnershipPercentage
        {
            get
            {
                // The percentage is text, so a value such as "25" must be parsed before shares can
                // be summed.
                return (string)GetValue("string", "Ownership Percentage");
            }
            set
            {
                SetValue("string", "Ownership Percentage", value);
            }
        }
    }
}
