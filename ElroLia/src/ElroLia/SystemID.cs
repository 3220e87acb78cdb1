using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'SystemID'.
	/// </summary>
	[Serializable]
	public class SystemID : ElroLia.BaseDataClass
	{		
		public SystemID()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("84b2f6ae-0aa7-4acc-8f36-40c39279e002");
		}
		
		public SystemID(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("84b2f6ae-0aa7-4acc-8f36-40c39279e002");
		}
		
		/// <summary>
		/// This provides quick access to the 'Onboard Serial Number' property.
		/// </summary>
		public string OnboardSerialNumber
		{
			get {	return (string)GetValue("string", "Onboard Serial Number");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Model' property.
		/// </summary>
		public string Model
		{
			get {	return (string)GetValue("string", "Model");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'SysType' property.
		/// </summary>
		public string SysType
		{
			get {	return (string)GetValue("string", "SysType");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Onboard Serial Number Hex' property.
		/// </summary>
		public string OnboardSerialNumberHex
		{
			// The Hex field is a separate stored string. It is not computed from Onboard Serial
			// Number.
			get {	return (string)GetValue("string", "Onboard Serial Number Hex");}

			
			set
			{
			}
		}

	} // End Class SystemID
} // End Namespace ElroLia
