/*
 * Pairs a catalog item GUID with an int quantity in a data class row. Both properties read through
 * GetValue and write through SetValue under matching keys.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the ItemQuantity
	/// data class.
	/// </summary>
	[Serializable]
	public class ItemQuantity : BaseDataClass
	{
		public ItemQuantity()
			: base()
		{
			_dataClassTypeGuid = new Guid("f33f25be-09dd-4d37-a5a6-6dfd08722a88");
		}

		public ItemQuantity(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("f33f25be-09dd-4d37-a5a6-6dfd08722a88");
		}


		//
		// Explicitly defined properties
		//

		public Guid CatalogItem
		{
			get { return (Guid)GetValue("Guid", "Catalog Item"); }
			// Guid and int values are boxed with (object) for SetValue. The getters unbox them and
			// throw on null.
			set { SetValue("Guid", "Catalog Item", (object)value); }
		}

		public int Quantity
		{
			get { return (int)GetValue("int", "Quantity"); }
			set { SetValue("int", "Quantity", (object)value); }
		}
	}
}
