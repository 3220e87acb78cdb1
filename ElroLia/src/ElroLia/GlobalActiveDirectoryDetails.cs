using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'GlobalActiveDirectoryDetails'.
	/// </summary>
	[Serializable]
	public class GlobalActiveDirectoryDetails : ElroLia.BaseDataClass
	{		
		public GlobalActiveDirectoryDetails()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("2280041b-5438-4965-9d0d-606f558b97e8");
		}
		
		public GlobalActiveDirectoryDetails(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("2280041b-5438-4965-9d0d-606f558b97e8");
		}
		
		/// <summary>
		/// This provides quick access to the 'Distinguished Name' property.
		/// </summary>
		public string DistinguishedName
		{
			get {	return (string)GetValue("string", "Distinguished Name");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'uSNChanged' property.
		/// </summary>
		public string USNChanged
		{
			// The key keeps its mixed case "uSNChanged". The value is read as a string, not a
			// number.
			get {	return (string)GetValue("string", "uSNChanged");}

			
			set
			{
			}
		}

	} // End Class GlobalActiveDirectoryDetails
} // End Namespace ElroLia
