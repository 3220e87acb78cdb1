using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'DepartmentDetails'.
	/// </summary>
	[Serializable]
	public class DepartmentDetails : ElroLia.BaseDataClass
	{		
		public DepartmentDetails()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("06e65e9a-ff46-46cc-9d9a-ae123ecf24db");
		}
		
		public DepartmentDetails(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("06e65e9a-ff46-46cc-9d9a-ae123ecf24db");
		}
		
		/// <summary>
		/// This provides quick access to the 'Telephone' property.
		/// </summary>
		public string Telephone
		{
			get {	return (string)GetValue("string", "Telephone");}

			
			set { SetValue("string", "Telephone", value);}
		}

		/// <summary>
		/// This provides quick access to the 'Fax' property.
		/// </summary>
		public string Fax
		{
			get {	return (string)GetValue("string", "Fax");}

			
			set { SetValue("string", "Fax", value);}
		}

		/// <summary>
		/// This provides quick access to the 'E-mail' property.
		/// </summary>
		public string Email
		{
			// The key is "E-mail" with a hyphen, while the property is Email.
			get {	return (string)GetValue("string", "E-mail");}

			
			set { SetValue("string", "E-mail", value);}
		}

	} // End Class DepartmentDetails
} // End Namespace ElroLia
