using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'HWMouse'.
	/// </summary>
	[Serializable]
	public class HWMouse : ElroLia.BaseDataClass
	{		
		public HWMouse()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("900c5802-d32a-e3ce-d82f-73604253a524");
		}
		
		public HWMouse(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("900c5802-d32a-e3ce-d82f-73604253a524");
		}
		
		/// <summary>
		/// This provides quick access to the 'Vendor Name' property.
		/// </summary>
		public string VendorName
		{
			get {	return (string)GetValue("string", "Vendor Name");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Vendor ID' property.
		/// </summary>
		public string VendorID
		{
			// Vendor ID and Product ID are strings, so any leading zeros or hex text are kept as
			// stored.
			get {	return (string)GetValue("string", "Vendor ID");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Product Name' property.
		/// </summary>
		public string ProductName
		{
			get {	return (string)GetValue("string", "Product Name");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Product ID' property.
		/// </summary>
		public string ProductID
		{
			get {	return (string)GetValue("string", "Product ID");}

			
			set
			{
			}
		}

	} // End Class HWMouse
} // End Namespace ElroLia
