/*
 * Exposes collection time, file count, total size and version from a data class row as typed
 * getters backed by GetValue. The setters do nothing.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the InventoryStatus
	/// data class.
	/// </summary>
	[Serializable]
	public class InventoryStatus : BaseDataClass
	{
		public InventoryStatus()
			: base()
		{
			_dataClassTypeGuid = new Guid("17461862-85ba-46c7-b963-9a3f990101f2");
		}

		public InventoryStatus(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("17461862-85ba-46c7-b963-9a3f990101f2");
		}


		//
		// Explicitly defined properties
		//

		public DateTime CollectionTime
		{
			// Unboxing to DateTime throws if GetValue returns null.
			get { return (DateTime)GetValue("DateTime", "Collection Time"); }
			set { }
		}

		public int FileCount
		{
			get { return (int)GetValue("int", "File Count"); }
			set { }
		}

		public int TotalSize
		{
			// Read as a 32-bit int, so the stored value must be boxed as exactly int for this cast
			// to succeed.
			get { return (int)GetValue("int", "Total Size"); }
			set { }
		}

		public string Version
		{
			get { return (string)GetValue("string", "Version"); }
			set { }
		}
	}
}
