using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'HWMemoryModules'.
	/// </summary>
	[Serializable]
	public class HWMemoryModules : ElroLia.BaseDataClass
	{		
		public HWMemoryModules()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("b31d6745-2c14-fa80-c85b-1ec44a3b9c5c");
		}
		
		public HWMemoryModules(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("b31d6745-2c14-fa80-c85b-1ec44a3b9c5c");
		}
		
		/// <summary>
		/// This provides quick access to the 'Slot Names' property.
		/// </summary>
		public string SlotNames
		{
			get {	return (string)GetValue("string", "Slot Names");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Size' property.
		/// </summary>
		public int Size
		{
			// Size is unboxed as int and throws on a null stored value.
			get {	return (int)GetValue("int", "Size");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Type' property.
		/// </summary>
		public string Type
		{
			get {	return (string)GetValue("string", "Type");}

			
			set
			{
			}
		}

	} // End Class HWMemoryModules
} // End Namespace ElroLia
