using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'AeXACClientConnectivity'.
	/// </summary>
	[Serializable]
	public class AeXACClientConnectivity : ElroLia.BaseDataClass
	{		
		public AeXACClientConnectivity()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("8ee53180-630e-438e-ad50-113610d2de13");
		}
		
		public AeXACClientConnectivity(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("8ee53180-630e-438e-ad50-113610d2de13");
		}
		
		/// <summary>
		/// This provides quick access to the 'Lan' property.
		/// </summary>
		public int Lan
		{
			// Lan, Wan and None are each unboxed as int, so each one throws on a null stored
			// value.
			get {	return (int)GetValue("int", "Lan");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Wan' property.
		/// </summary>
		public int Wan
		{
			get {	return (int)GetValue("int", "Wan");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'None' property.
		/// </summary>
		public int None
		{
			get {	return (int)GetValue("int", "None");}

			
			set
			{
			}
		}

	} // End Class AeXACClientConnectivity
} // End Namespace ElroLia
