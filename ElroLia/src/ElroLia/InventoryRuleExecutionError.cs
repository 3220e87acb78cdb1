using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Error Definition

	/// <summary>
	/// Read-only rule execution error; setters discard values.
	/// </summary>
	[Serializable]
	public class InventoryRuleExecutionError : BaseDataClass
	{
		public InventoryRuleExecutionError()
		{
			_dataClassTypeGuid = new Guid("22442d0d-e76e-4062-8333-229e708b43f3");
		}
				
		public InventoryRuleExecutionError(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("22442d0d-e76e-4062-8333-229e708b43f3");
		}
		
			
				/// <summary>
				/// The error code is held as a signed int, so negative values are expected.
				/// </summary>
				public int HResult
				{
					get { return (int) GetValue("int", "HResult"); }
					set { }
				}
			
				public string ErrorMessage
				{
					get { return (string) GetValue("string", "ErrorMessage"); }
					set { }
				}
			
				/// <summary>
				/// The Guid casts throw on null columns.
				/// </summary>
				public Guid RuleGuid
				{
					get { return (Guid) GetValue("Guid", "RuleGuid"); }
					set { }
				}
			
				public Guid DataClassGuid
				{
					get { return (Guid) GetValue("Guid", "DataClassGuid"); }
					set { }
				}
				
	}
	#endregion
}
