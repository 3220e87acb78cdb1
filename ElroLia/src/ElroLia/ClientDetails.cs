using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'ClientDetails'.
	/// </summary>
	[Serializable]
	public class ClientDetails : ElroLia.BaseDataClass
	{		
		/// <summary>
		/// The type GUID ties this wrapper to its data class definition. Keep it identical in both
		/// constructors, or wrappers built by different paths will point at different data classes.
		/// </summary>
		public ClientDetails()
		{
			_dataClassTypeGuid = new Guid("45f338ff-fc78-4c80-b711-2dc0cb4d7fa9");
		}
		
		/// <summary>
		/// The base constructor receives the row first, and then the type GUID is set. Both
		/// constructors must assign the same GUID.
		/// </summary>
		public ClientDetails(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("45f338ff-fc78-4c80-b711-2dc0cb4d7fa9");
		}
		
		/// <summary>
		/// This provides quick access to the 'SerialNumber' property.
		/// </summary>
		public string SerialNumber
		{
			get
			{
	// The field key must match the data class field name exactly. A renamed field makes this
	// lookup miss.
	return (string)GetValue("string", "SerialNumber");
} 

			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'AssetTag' property.
		/// </summary>
		public string AssetTag
		{
			get
			{
	return (string)GetValue("string", "AssetTag");
} 

			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'EmployeeID' property.
		/// </summary>
		public string EmployeeID
		{
			get
			{
	return (string)GetValue("string", "EmployeeID");
} 

			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'ContactName' property.
		/// </summary>
		public string ContactName
		{
			get
			{
	return (string)GetValue("string", "ContactName");
} 

			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'ContactPhone' property.
		/// </summary>
		public string ContactPhone
		{
			get
			{
	return (string)GetValue("string", "ContactPhone");
} 

			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'ContactEmail' property.
		/// </summary>
		public string ContactEmail
		{
			get
			{
	return (string)GetValue("string", "ContactEmail");
} 

			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Department' property.
		/// </summary>
		public string Department
		{
			get
			{
	return (string)GetValue("string", "Department");
} 

			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Location' property.
		/// </summary>
		public string Location
		{
			get
			{
	return (string)GetValue("string", "Location");
} 

			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Description' property.
		/// </summary>
		public string Description
		{
			get
			{
	return (string)GetValue("string", "Description");
} 

			set
			{
			}
		}

	} // End Class ClientDetails
} // End Namespace ElroLia
