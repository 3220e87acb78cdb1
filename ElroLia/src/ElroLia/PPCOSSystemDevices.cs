/*
 * Reads system device attributes from a data class row as strings via GetValue. Since no
 * value-type cast is applied, a missing column yields null rather than throwing. Setters are
 * empty.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the PPCOSSystemDevices
	/// data class.
	/// </summary>
	[Serializable]
	public class PPCOSSystemDevices : BaseDataClass
	{
		public PPCOSSystemDevices()
			: base()
		{
			// Both constructors assign this GUID; the data-row constructor does so after
			// base(data).
			_dataClassTypeGuid = new Guid("567f9b3b-1b1d-e559-18f2-c7d1da3f8ff4");
		}

		public PPCOSSystemDevices(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("567f9b3b-1b1d-e559-18f2-c7d1da3f8ff4");
		}


		//
		// Explicitly defined properties
		//

		public string Name
		{
			get { return (string)GetValue("string", "Name"); }
			set { }
		}

		public string ClassDescription
		{
			get { return (string)GetValue("string", "Class Description"); }
			set { }
		}

		public string ClassGUID
		{
			// "Class GUID" is requested and cast as a string rather than a Guid, so no parsing
			// happens here.
			get { return (string)GetValue("string", "Class GUID"); }
			set { }
		}

		public string Driver
		{
			get { return (string)GetValue("string", "Driver"); }
			set { }
		}

		public string Manufacturer
		{
			get { return (string)GetValue("string", "Manufacturer"); }
			set { }
		}
	}
}
