/*
 * Holds one record of a data class with a text property and a DateTime property, both read and
 * written through BaseDataClass. Both constructors assign the same type Guid. Getters cast
 * GetValue's result, and setters pass the same type name and column text to SetValue.
 */
using System;
using System.Security.Principal;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class PurchaseOrderInformation : BaseDataClass
    {
        #region constructors
        #region public design-time usable constructors
        public PurchaseOrderInformation()
        {
            _dataClassTypeGuid = new Guid("27c5ab63-fa25-4eea-b5d1-9b8e6778f13e");
        }
        #endregion
    
        #region internal runtime constructor
        public PurchaseOrderInformation(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("27c5ab63-fa25-4eea-b5d1-9b8e6778f13e");
        }
        #endregion
    
        #endregion
    
        #region Properties
    
        public string OrderNumber
        {
            get
            {
                return (string)GetValue("string", "Order Number");
            }
            set
            {
                SetValue("string", "Order Number", value);
            }
        }
    
        public DateTime DeliveryDate
        {
            get
            {
                // Unboxing to DateTime throws NullReferenceException on a null result. The setter
                // boxes its value, so DateTime.MinValue reaches SetValue as a real value, not as
                // null.
                return (DateTime)GetValue("DateTime", "Delivery Date");
            }
            set
            {
                SetValue("DateTime", "Delivery Date", value);
            }
        }
    
        #endregion
    }
}
