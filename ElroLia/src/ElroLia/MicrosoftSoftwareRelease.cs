using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the MicrosoftSoftwareRelease
	/// data class.
	/// </summary>
	[Serializable]
	public class MicrosoftSoftwareRelease : BaseDataClass
	{
		public MicrosoftSoftwareRelease()
			: base()
		{
			// The same identifier is used by both constructors.
			_dataClassTypeGuid = new Guid("cc6f3303-77d3-4f98-a2c7-3018949a23f1");
		}

		public MicrosoftSoftwareRelease(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("cc6f3303-77d3-4f98-a2c7-3018949a23f1");
		}


		//
		// Explicitly defined properties
		//

		public Guid InventoryRuleGuid
		{
			// Unboxes to Guid, so a null value throws rather than giving an empty Guid.
			get { return (Guid)GetValue("Guid", "InventoryRuleGuid"); }
			set { }
		}
	}
}
