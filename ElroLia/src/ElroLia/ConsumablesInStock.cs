using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'ConsumablesInStock'.
	/// </summary>
	[Serializable]
	public class ConsumablesInStock : ElroLia.BaseDataClass
	{		
		public ConsumablesInStock()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("4aa1f033-d1af-4e11-b45e-e611a1e30000");
		}
		
		public ConsumablesInStock(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("4aa1f033-d1af-4e11-b45e-e611a1e30000");
		}
		
		/// <summary>
		/// This provides quick access to the 'Catalog Item' property.
		/// </summary>
		public Guid CatalogItem
		{
			get {	return (Guid)GetValue("Guid", "Catalog Item");}

			
			set { SetValue("Guid", "Catalog Item", value);}
		}

		/// <summary>
		/// This provides quick access to the 'Owner' property.
		/// </summary>
		public Guid Owner
		{
			get {	return (Guid)GetValue("Guid", "Owner");}

			
			set { SetValue("Guid", "Owner", value);}
		}

		/// <summary>
		/// This provides quick access to the 'Number In Stock' property.
		/// </summary>
		public int NumberInStock
		{
			// The key "Number In Stock" contains spaces. Get and set must use the same key and the
			// "int" tag.
			get {	return (int)GetValue("int", "Number In Stock");}

			
			set { SetValue("int", "Number In Stock", value);}
		}

	} // End Class ConsumablesInStock
} // End Namespace ElroLia
