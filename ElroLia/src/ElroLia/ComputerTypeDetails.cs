using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'ComputerTypeDetails'.
	/// </summary>
	[Serializable]
	public class ComputerTypeDetails : ElroLia.BaseDataClass
	{		
		public ComputerTypeDetails()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("b5bc6fbe-d4bb-4c32-a5b8-a5f671ec4b79");
		}
		
		public ComputerTypeDetails(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("b5bc6fbe-d4bb-4c32-a5b8-a5f671ec4b79");
		}
		
		/// <summary>
		/// This provides quick access to the 'Display Server Fields' property.
		/// </summary>
		public string DisplayServerFields
		{
			get {	return (string)GetValue("string", "Display Server Fields");}

			
			// This setter writes back under the same key the getter reads, "Display Server
			// Fields".
			set { SetValue("string", "Display Server Fields", value);}
		}

	} // End Class ComputerTypeDetails
} // End Namespace ElroLia
