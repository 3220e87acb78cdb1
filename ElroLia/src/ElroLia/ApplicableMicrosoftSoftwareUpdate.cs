using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region ApplicableMicrosoftSoftwareUpdate Definition

	/// <summary>
	/// Read-only record exposing one rule Guid; the setter discards values.
	/// </summary>
	[Serializable]
	public class ApplicableMicrosoftSoftwareUpdate : BaseDataClass
	{
		public ApplicableMicrosoftSoftwareUpdate()
		{
			_dataClassTypeGuid = new Guid("75da0cca-0095-44e7-8fbe-960fa0d72075");
		}
				
		public ApplicableMicrosoftSoftwareUpdate(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("75da0cca-0095-44e7-8fbe-960fa0d72075");
		}
		
			
				public Guid InventoryRuleGuid
				{
					// The Guid cast throws on a null column.
					get { return (Guid) GetValue("Guid", "InventoryRuleGuid"); }
					set { }
				}
				
	}
	#endregion
}
