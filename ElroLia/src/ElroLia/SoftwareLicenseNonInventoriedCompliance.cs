using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'SoftwareLicenseNonInventoriedCompliance'.
	/// </summary>
	[Serializable]
	public class SoftwareLicenseNonInventoriedCompliance : ElroLia.BaseDataClass
	{		
		public SoftwareLicenseNonInventoriedCompliance()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("92e419d8-c382-4c52-a081-9a4154fc67c1");
		}
		
		public SoftwareLicenseNonInventoriedCompliance(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("92e419d8-c382-4c52-a081-9a4154fc67c1");
		}
		
		/// <summary>
		/// This provides quick access to the 'Purchased Licenses' property.
		/// </summary>
		public int PurchasedLicenses
		{
			get {	return (int)GetValue("int", "Purchased Licenses");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Upgrades' property.
		/// </summary>
		public int Upgrades
		{
			get {	return (int)GetValue("int", "Upgrades");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Non Inventoried Installs' property.
		/// </summary>
		public int NonInventoriedInstalls
		{
			// The property name NonInventoriedInstalls matches a class name in this namespace.
			// Inside this class the name resolves to the property.
			get {	return (int)GetValue("int", "Non Inventoried Installs");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'LastEvaluationDate' property.
		/// </summary>
		public DateTime LastEvaluationDate
		{
			// A null stored date throws on unboxing to DateTime.
			get {	return (DateTime)GetValue("DateTime", "LastEvaluationDate");}

			
			set
			{
			}
		}

	} // End Class SoftwareLicenseNonInventoriedCompliance
} // End Namespace ElroLia
