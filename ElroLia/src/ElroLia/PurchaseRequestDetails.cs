/*
 * Wraps one column, Purchase Request Number, of a data-class row as a read-write string, reading
 * through GetValue and writing through SetValue.
 */
using System;

namespace ElroLia
{

    [Serializable]
    public class PurchaseRequestDetails : BaseDataClass
    {
        public PurchaseRequestDetails()
        {
            _dataClassTypeGuid = new Guid("989fdf71-6ac5-4bdb-9017-0ef17646e9de");
        }
        public PurchaseRequestDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) :
            base(data)
        {
            _dataClassTypeGuid = new Guid("989fdf71-6ac5-4bdb-9017-0ef17646e9de");
        }
        public string PurchaseRequestNumber
        {
            get
            {
                return (string)GetValue("string", "Purchase Request Number");
            }
            set
            {
                // The number is stored as a string, so leading zeros and non-digit characters are
                // kept as given.
                SetValue("string", "Purchase Request Number", value);
            }
        }
    }
}
