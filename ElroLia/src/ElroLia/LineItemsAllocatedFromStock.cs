using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Stock Line Item Definition

	/// <summary>
	/// Writable stock allocation row linking a line item and a stockroom by Guid with a quantity.
	/// </summary>
	[Serializable]
	public class LineItemsAllocatedFromStock : BaseDataClass
	{
		public LineItemsAllocatedFromStock()
		{
			_dataClassTypeGuid = new Guid("f5cf1c88-1010-4b21-8021-0480fcfa3ed5");
		}
				
		public LineItemsAllocatedFromStock(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("f5cf1c88-1010-4b21-8021-0480fcfa3ed5");
		}
		
			
				public Guid LineItemID
				{
					// The Guid cast throws if the column is null.
					get { return (Guid) GetValue("Guid", "Line Item ID"); }
					set { SetValue("Guid", "Line Item ID", value); }
				}
			
				/// <summary>
				/// Quantity is not range-checked; zero or negative values are stored as given.
				/// </summary>
				public int Quantity
				{
					get { return (int) GetValue("int", "Quantity"); }
					set { SetValue("int", "Quantity", value); }
				}
			
				public Guid Stockroom
				{
					get { return (Guid) GetValue("Guid", "Stockroom"); }
					set { SetValue("Guid", "Stockroom", value); }
				}
				
	}
	#endregion
}
