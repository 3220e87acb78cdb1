/*
 * Maps the identification columns of a device from a data class row onto fourteen string
 * properties. Each getter calls GetValue with "string" and a column key, and the setters discard
 * their values. Because only string casts are used, a missing value comes back as null rather than
 * throwing.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the SNMPIdentification
	/// data class.
	/// </summary>
	[Serializable]
	public class SNMPIdentification : BaseDataClass
	{
		public SNMPIdentification()
			: base()
		{
			// The data-row constructor repeats this exact GUID after base(data); the two must not
			// diverge.
			_dataClassTypeGuid = new Guid("1738ba57-5099-4e05-9231-bc122806f30b");
		}

		public SNMPIdentification(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("1738ba57-5099-4e05-9231-bc122806f30b");
		}


		//
		// Explicitly defined properties
		//

		public string MacAddress
		{
			get { return (string)GetValue("string", "MacAddress"); }
			set { }
		}

		public string Name
		{
			// Keys in this class have no spaces ("MacAddress", "HostName", "DeviceType"), unlike
			// keys such as "IP Address" elsewhere.
			get { return (string)GetValue("string", "Name"); }
			set { }
		}

		public string Domain
		{
			get { return (string)GetValue("string", "Domain"); }
			set { }
		}

		public string Description
		{
			get { return (string)GetValue("string", "Description"); }
			set { }
		}

		public string HostName
		{
			get { return (string)GetValue("string", "HostName"); }
			set { }
		}

		public string Category
		{
			get { return (string)GetValue("string", "Category"); }
			set { }
		}

		public string DeviceType
		{
			get { return (string)GetValue("string", "DeviceType"); }
			set { }
		}

		public string DeviceClass
		{
			get { return (string)GetValue("string", "DeviceClass"); }
			set { }
		}

		public string IpAddress
		{
			// The key is "IpAddress" with that capitalisation and no space, and it must match the
			// stored column exactly.
			get { return (string)GetValue("string", "IpAddress"); }
			set { }
		}

		public string SysObjectID
		{
			// The key starts with a lowercase letter, "sysObjectID", even though the property
			// starts with an uppercase letter.
			get { return (string)GetValue("string", "sysObjectID"); }
			set { }
		}

		public string Contact
		{
			get { return (string)GetValue("string", "Contact"); }
			set { }
		}

		public string Location
		{
			get { return (string)GetValue("string", "Location"); }
			set { }
		}

		public string SnmpReadString
		{
			// Returned as a plain string like every other column here.
			get { return (string)GetValue("string", "SnmpReadString"); }
			set { }
		}

		public string ManagementDevice
		{
			get { return (string)GetValue("string", "ManagementDevice"); }
			set { }
		}
	}
}
