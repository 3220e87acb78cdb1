using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the Host
	/// data class.
	/// </summary>
	[Serializable]
	public class Host : BaseDataClass
	{
		public Host()
			: base()
		{
			// Both constructors share this identifier.
			_dataClassTypeGuid = new Guid("d07b7eec-9967-409f-bd38-bdf36d020f25");
		}

		public Host(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("d07b7eec-9967-409f-bd38-bdf36d020f25");
		}


		//
		// Explicitly defined properties
		//

		public string Name
		{
			get { return (string)GetValue("string", "Name"); }
			set { }
		}

		public string IPAddress
		{
			// Key "IP Address" has a space that the property name lacks.
			get { return (string)GetValue("string", "IP Address"); }
			set { }
		}

		public string Aliases
		{
			get { return (string)GetValue("string", "Aliases"); }
			// Returned as a single string; no splitting happens here.
			set { }
		}
	}
}
