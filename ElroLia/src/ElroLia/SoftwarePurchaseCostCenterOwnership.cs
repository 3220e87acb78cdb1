using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'SoftwarePurchaseCostCenterOwnership'.
	/// </summary>
	[Serializable]
	public class SoftwarePurchaseCostCenterOwnership : ElroLia.BaseDataClass
	{		
		public SoftwarePurchaseCostCenterOwnership()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("a77c06fe-f75e-4068-b529-d5d32cd3a73b");
		}
		
		public SoftwarePurchaseCostCenterOwnership(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("a77c06fe-f75e-4068-b529-d5d32cd3a73b");
		}
		
		/// <summary>
		/// This provides quick access to the 'Owner' property.
		/// </summary>
		public Guid Owner
		{
			get {	return (Guid)GetValue("Guid", "Owner");}

			
			set { SetValue("Guid", "Owner", value);}
		}

		/// <summary>
		/// This provides quick access to the 'Ownership Percentage' property.
		/// </summary>
		public string OwnershipPercentage
		{
			// Ownership Percentage is kept as a string, so any numeric parsing is left to callers.
			// Get and set share the key "Ownership Percentage".
			get {	return (string)GetValue("string", "Ownership Percentage");}

			
			set { SetValue("string", "Ownership Percentage", value);}
		}

	} // End Class SoftwarePurchaseCostCenterOwnership
} // End Namespace ElroLia
