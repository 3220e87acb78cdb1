/*
 * Presents SMBIOS and DMI details from one data class row as four string properties. Each one is
 * read through GetValue under a fixed column key, and assignments to any of them are ignored.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the AeXHWSMBIOS
	/// data class.
	/// </summary>
	[Serializable]
	public class AeXHWSMBIOS : BaseDataClass
	{
		public AeXHWSMBIOS()
			: base()
		{
			_dataClassTypeGuid = new Guid("8cc79cd9-e545-4c93-8992-8470fc961df6");
		}

		public AeXHWSMBIOS(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("8cc79cd9-e545-4c93-8992-8470fc961df6");
		}


		//
		// Explicitly defined properties
		//

		public string SMBiosEnabled
		{
			// The column key "SMBios Enabled" has a space that the property name lacks. Lookups
			// use this exact string, so renaming the property does not change which column is
			// read.
			get { return (string)GetValue("string", "SMBios Enabled"); }
			set { }
		}

		public string SMBiosVersion
		{
			get { return (string)GetValue("string", "SMBios Version"); }
			set { }
		}

		public string DMIEnabled
		{
			get { return (string)GetValue("string", "DMI Enabled"); }
			set { }
		}

		public string DMIVersion
		{
			get { return (string)GetValue("string", "DMI Version"); }
			set { }
		}
	}
}
