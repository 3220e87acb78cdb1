using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region CPU Definition

	/// <summary>
	/// Read-only CPU record; setters discard values.
	/// </summary>
	[Serializable]
	public class PPCHWCPU : BaseDataClass
	{
		public PPCHWCPU()
		{
			_dataClassTypeGuid = new Guid("3b35808e-be56-ad45-10f8-ccb4c16316f3");
		}
				
		public PPCHWCPU(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("3b35808e-be56-ad45-10f8-ccb4c16316f3");
		}
		
			
				public string Type
				{
					get { return (string) GetValue("string", "Type"); }
					set { }
				}
			
				public int Number
				{
					// The int cast throws if the column is null.
					get { return (int) GetValue("int", "Number"); }
					set { }
				}
				
	}
	#endregion
}
