/*
 * Reads the fields of a USB bus entry from a data class row. Each property calls GetValue with
 * "string" and its own column key and casts the result. A null result stays null rather than
 * throwing. The setters do nothing.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the AeXHWUSBBus
	/// data class.
	/// </summary>
	[Serializable]
	public class AeXHWUSBBus : BaseDataClass
	{
		public AeXHWUSBBus()
			: base()
		{
			// This is the same GUID the other constructor assigns. Both values must stay equal so
			// that an instance has one type identity however it is created.
			_dataClassTypeGuid = new Guid("065750fc-8d0e-4cd8-aae8-e5bc58f351be");
		}

		public AeXHWUSBBus(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("065750fc-8d0e-4cd8-aae8-e5bc58f351be");
		}


		//
		// Explicitly defined properties
		//

		public string USBBusComponent
		{
			// Column keys such as "USB Bus Component" and "Hardware ID" contain spaces and must
			// match the stored column names character for character.
			get { return (string)GetValue("string", "USB Bus Component"); }
			set { }
		}

		public string Class
		{
			get { return (string)GetValue("string", "Class"); }
			set { }
		}

		public string DeviceDescription
		{
			get { return (string)GetValue("string", "Device Description"); }
			set { }
		}

		public string HardwareID
		{
			get { return (string)GetValue("string", "Hardware ID"); }
			set { }
		}

		public string HardwareRevision
		{
			get { return (string)GetValue("string", "Hardware Revision"); }
			set { }
		}

		public string Manufacturer
		{
			get { return (string)GetValue("string", "Manufacturer"); }
			set { }
		}

		public string Driver
		{
			get { return (string)GetValue("string", "Driver"); }
			set { }
		}
	}
}
