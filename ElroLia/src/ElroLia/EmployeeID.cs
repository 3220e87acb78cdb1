using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Employee Definition

	/// <summary>
	/// Writable record with a single employee ID column.
	/// </summary>
	[Serializable]
	public class EmployeeID : BaseDataClass
	{
		public EmployeeID()
		{
			_dataClassTypeGuid = new Guid("c894428c-90e6-487c-bc79-c3e9fed11a4c");
		}
				
		public EmployeeID(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("c894428c-90e6-487c-bc79-c3e9fed11a4c");
		}
		
			
				/// <summary>
				/// Property named MyEmployeeID because a member cannot share its enclosing class
				/// name; it maps to the "Employee ID" column.
				/// </summary>
				public string MyEmployeeID
				{
					get { return (string) GetValue("string", "Employee ID"); }
					set { SetValue("string", "Employee ID", value); }
				}
				
	}
	#endregion
}
