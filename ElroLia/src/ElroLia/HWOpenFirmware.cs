using System;
using System.Xml.Serialization;

namespace ElroLia 
{
	
	using Alvovio.Workflow.Core.ResourceModelService;
		
	/// <summary>
	/// Wrapper class for the data class 'HWOpenFirmware'.
	/// </summary>
	[Serializable]
	public class HWOpenFirmware : ElroLia.BaseDataClass
	{		
		public HWOpenFirmware()
		{
			// Both constructors must set this same GUID.
			_dataClassTypeGuid = new Guid("a43be328-d71d-d1a4-0162-18101f0c889c");
		}
		
		public HWOpenFirmware(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("a43be328-d71d-d1a4-0162-18101f0c889c");
		}
		
		/// <summary>
		/// This provides quick access to the 'Open Firmware Version' property.
		/// </summary>
		public string OpenFirmwareVersion
		{
			get {	return (string)GetValue("string", "Open Firmware Version");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'Device Type' property.
		/// </summary>
		public string DeviceType
		{
			get {	return (string)GetValue("string", "Device Type");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'BootRom Version' property.
		/// </summary>
		public string BootRomVersion
		{
			get {	return (string)GetValue("string", "BootRom Version");}

			
			set
			{
			}
		}

		/// <summary>
		/// This provides quick access to the 'BootRom Build Date' property.
		/// </summary>
		public string BootRomBuildDate
		{
			// BootRom Build Date is held as a string, not a DateTime. No date parsing happens
			// here.
			get {	return (string)GetValue("string", "BootRom Build Date");}

			
			set
			{
			}
		}

	} // End Class HWOpenFirmware
} // End Namespace ElroLia
