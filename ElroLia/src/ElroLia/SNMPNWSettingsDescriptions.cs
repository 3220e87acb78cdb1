/*
 * Reads settings description entries from a data class row: three int indexes and a string
 * description, each fetched by column key through GetValue. Assignments are discarded.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the SNMPNWSettingsDescriptions
	/// data class.
	/// </summary>
	[Serializable]
	public class SNMPNWSettingsDescriptions : BaseDataClass
	{
		public SNMPNWSettingsDescriptions()
			: base()
		{
			// Both constructors assign this identical GUID.
			_dataClassTypeGuid = new Guid("5b422214-1be0-435c-a832-775a33f063ef");
		}

		public SNMPNWSettingsDescriptions(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("5b422214-1be0-435c-a832-775a33f063ef");
		}


		//
		// Explicitly defined properties
		//

		public int CategoryIndex
		{
			// The key "Category Index" has a space; the int cast throws if the value is null.
			get { return (int)GetValue("int", "Category Index"); }
			set { }
		}

		public int ParamIndex
		{
			get { return (int)GetValue("int", "Param Index"); }
			set { }
		}

		public int Index
		{
			// This plain "Index" column is separate from "Category Index" and "Param Index".
			get { return (int)GetValue("int", "Index"); }
			set { }
		}

		public string Description
		{
			get { return (string)GetValue("string", "Description"); }
			set { }
		}
	}
}
