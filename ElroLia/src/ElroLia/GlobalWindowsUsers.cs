using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'GlobalWindowsUsers'.
	/// </summary>
	[Serializable]
	public class GlobalWindowsUsers : ElroLia.BaseDataClass
	{		
		public GlobalWindowsUsers()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("697620f1-7479-4b6a-bcaa-bdb055081fb4");
		}
		
		public GlobalWindowsUsers(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("697620f1-7479-4b6a-bcaa-bdb055081fb4");
		}
		
		/// <summary>
		/// This provides quick access to the 'UserId' property.
		/// </summary>
		public string UserId
		{
			get {	return (string)GetValue("string", "UserId");}

			
			// This setter writes back to the record under the same key and type tag that the
			// getter reads.
			set { SetValue("string", "UserId", value);}
		}

		/// <summary>
		/// This provides quick access to the 'Domain' property.
		/// </summary>
		public string Domain
		{
			get {	return (string)GetValue("string", "Domain");}

			
			set { SetValue("string", "Domain", value);}
		}

	} // End Class GlobalWindowsUsers
} // End Namespace ElroLia
