/*
 * Exposes two string columns of a download request, read through GetValue. Both setters ignore the
 * value.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the SoftwareUpdateDownloadRequest
	/// data class.
	/// </summary>
	[Serializable]
	public class SoftwareUpdateDownloadRequest : BaseDataClass
	{
		public SoftwareUpdateDownloadRequest()
			: base()
		{
			// The data-row constructor sets this same GUID after base(data).
			_dataClassTypeGuid = new Guid("6934f420-90ec-4fd1-92e9-8d35d49de42d");
		}

		public SoftwareUpdateDownloadRequest(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("6934f420-90ec-4fd1-92e9-8d35d49de42d");
		}


		//
		// Explicitly defined properties
		//

		public string RequestDownload
		{
			// The value is read as a string, not a bool, and is null if GetValue returns null.
			get { return (string)GetValue("string", "RequestDownload"); }
			set { }
		}

		public string ProcessedRequest
		{
			get { return (string)GetValue("string", "ProcessedRequest"); }
			set { }
		}
	}
}
