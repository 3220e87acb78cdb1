using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region SoftwareUpdate Definition

	/// <summary>
	/// Read-only record with a single execution code; the setter discards values.
	/// </summary>
	[Serializable]
	public class D_SoftwareUpdateExecutionCode : BaseDataClass
	{
		public D_SoftwareUpdateExecutionCode()
		{
			_dataClassTypeGuid = new Guid("203ffa55-2017-41d4-a6d7-380030ca3cf4");
		}
				
		public D_SoftwareUpdateExecutionCode(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("203ffa55-2017-41d4-a6d7-380030ca3cf4");
		}
		
			
				public int ExecutionCode
				{
					// The int cast throws on null.
					get { return (int) GetValue("int", "ExecutionCode"); }
					set { }
				}
				
	}
	#endregion
}
