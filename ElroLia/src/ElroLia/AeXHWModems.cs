using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'AeXHWModems'.
	/// </summary>
	[Serializable]
	public class AeXHWModems : ElroLia.BaseDataClass
	{		
		public AeXHWModems()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("74d90643-f0da-4f89-985d-c2a61354545a");
		}
		
		public AeXHWModems(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("74d90643-f0da-4f89-985d-c2a61354545a");
		}
		
		/// <summary>
		/// This provides quick access to the 'Description' property.
		/// </summary>
		public string Description
		{
			get {	return (string)GetValue("string", "Description");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Manufacturer' property.
		/// </summary>
		public string Manufacturer
		{
			get {	return (string)GetValue("string", "Manufacturer");}

			
			set
			{
			}
		}

	} // End Class AeXHWModems
} // End Namespace ElroLia
