/*
 * Gives read-only string access to a web service extension's name and status held in a data class
 * row. Each value is looked up by a fixed column key via GetValue.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the AeXSrvIISWebServiceExtensions
	/// data class.
	/// </summary>
	[Serializable]
	public class AeXSrvIISWebServiceExtensions : BaseDataClass
	{
		public AeXSrvIISWebServiceExtensions()
			: base()
		{
			// The same GUID is set by both constructors, after the base constructor in each case.
			_dataClassTypeGuid = new Guid("21d9c551-9c9f-4e7d-aa75-5e2fd11c9e07");
		}

		public AeXSrvIISWebServiceExtensions(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("21d9c551-9c9f-4e7d-aa75-5e2fd11c9e07");
		}


		//
		// Explicitly defined properties
		//

		public string ExtensionName
		{
			// The key is "Extension Name", with a space.
			get { return (string)GetValue("string", "Extension Name"); }
			set { }
		}

		public string Status
		{
			get { return (string)GetValue("string", "Status"); }
			set { }
		}
	}
}
