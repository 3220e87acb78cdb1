/*
 * Holds a network resource's DNS host name, IP address and use-IP-address setting in a data class
 * row. Each property is a string read with GetValue and written with SetValue under one shared
 * key.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the NetworkResourceDetails
	/// data class.
	/// </summary>
	[Serializable]
	public class NetworkResourceDetails : BaseDataClass
	{
		public NetworkResourceDetails()
			: base()
		{
			_dataClassTypeGuid = new Guid("1ec1fd1c-71d3-47cf-ac3e-08b1fdd3eb24");
		}

		public NetworkResourceDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("1ec1fd1c-71d3-47cf-ac3e-08b1fdd3eb24");
		}


		//
		// Explicitly defined properties
		//

		public string DnsHostName
		{
			get { return (string)GetValue("string", "Dns Host Name"); }
			// The key "Dns Host Name" contains spaces, and getter and setter must use it
			// identically.
			set { SetValue("string", "Dns Host Name", value); }
		}

		public string IPAddress
		{
			get { return (string)GetValue("string", "IP Address"); }
			set { SetValue("string", "IP Address", value); }
		}

		public string UseIPAddress
		{
			get { return (string)GetValue("string", "Use IP Address"); }
			// This value is stored and returned as a string, not a bool.
			set { SetValue("string", "Use IP Address", value); }
		}
	}
}
