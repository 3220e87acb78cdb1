/*
 * Reads disk usage figures for one file extension from a data class row through GetValue. The
 * properties have no working setters.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the AeXSWDiskUsage
	/// data class.
	/// </summary>
	[Serializable]
	public class AeXSWDiskUsage : BaseDataClass
	{
		public AeXSWDiskUsage()
			: base()
		{
			_dataClassTypeGuid = new Guid("3dfb8303-dbb5-4db0-a2d3-1a6a61d223c6");
		}

		public AeXSWDiskUsage(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("3dfb8303-dbb5-4db0-a2d3-1a6a61d223c6");
		}


		//
		// Explicitly defined properties
		//

		public string Extension
		{
			get { return (string)GetValue("string", "Extension"); }
			set { }
		}

		public int TotalFilesReported
		{
			// Unboxes to int, so a missing (null) value throws instead of yielding zero.
			get { return (int)GetValue("int", "Total Files Reported"); }
			set { }
		}

		public string TotalFileSizesKb
		{
			// Despite its numeric-sounding name, this column is requested and cast as a string, so
			// callers must parse it themselves.
			get { return (string)GetValue("string", "Total FileSizes Kb"); }
			set { }
		}
	}
}
