using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'WindowsSoftwareRelease'.
	/// </summary>
	[Serializable]
	public class WindowsSoftwareRelease : ElroLia.BaseDataClass
	{		
		public WindowsSoftwareRelease()
		{
			// This must match the GUID in the row-data constructor below.
			_dataClassTypeGuid = new Guid("1ac7a644-5ab5-4434-b24e-b3c27ba17ded");
		}
		
		public WindowsSoftwareRelease(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("1ac7a644-5ab5-4434-b24e-b3c27ba17ded");
		}
		
		/// <summary>
		/// This provides quick access to the 'InventoryRuleGuid' property.
		/// </summary>
		public Guid InventoryRuleGuid
		{
			// If GetValue returns null, this unboxing cast to Guid throws instead of yielding
			// Guid.Empty.
			get {	return (Guid)GetValue("Guid", "InventoryRuleGuid");}

			
			set
			{
			}
		}

	} // End Class WindowsSoftwareRelease
} // End Namespace ElroLia
