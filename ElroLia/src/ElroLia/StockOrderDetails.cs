/*
 * Holds stock reorder settings as read-write properties: catalog item and owner Guids plus three
 * Int32 quantities, with each getter and setter pair sharing one type tag and spaced column key
 * with the inherited GetValue and SetValue.
 */
using System;
namespace ElroLia
{
    [Serializable]
	public class StockOrderDetails : BaseDataClass
	{

		public StockOrderDetails()
		{
            _dataClassTypeGuid = new Guid("9751882f-0b8d-4aa3-b564-b3b2c99c01b3");
		}

        public StockOrderDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("9751882f-0b8d-4aa3-b564-b3b2c99c01b3");
        }

		public Guid  CatalogItem 
		{ 
			get
			{
				return (Guid)GetValue("Guid", "Catalog Item");
			}
			set
			{
				SetValue("Guid", "Catalog Item", value);
			}
		}


		public Guid  Owner 
		{ 
			get
			{
				return (Guid)GetValue("Guid", "Owner");
			}
			set
			{
				SetValue("Guid", "Owner", value);
			}
		}


		public Int32  OrderLevel 
		{ 
			get
			{
				return (Int32)GetValue("int", "Order Level");
			}
			set
			{
				// Values pass straight to SetValue; nothing here checks that quantities are
				// non-negative or that NumberToOrder stays under MaximumQuantity.
				SetValue("int", "Order Level", value);
			}
		}


		public Int32  NumberToOrder 
		{ 
			get
			{
				return (Int32)GetValue("int", "Number To Order");
			}
			set
			{
				SetValue("int", "Number To Order", value);
			}
		}


		public Int32  MaximumQuantity 
		{ 
			get
			{
				return (Int32)GetValue("int", "Maximum Quantity");
			}
			set
			{
				SetValue("int", "Maximum Quantity", value);
			}
		}


	}
}
