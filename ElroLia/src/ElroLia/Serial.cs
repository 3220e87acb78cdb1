using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Serial Definition

	/// <summary>
	/// Read-only record holding a type and a quantity; setters discard values.
	/// </summary>
	[Serializable]
	public class Serial : BaseDataClass
	{
		public Serial()
		{
			_dataClassTypeGuid = new Guid("2cb5d2a5-b871-49dc-b614-37b37875b5b3");
		}
				
		public Serial(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("2cb5d2a5-b871-49dc-b614-37b37875b5b3");
		}
		
			
				public string Type
				{
					get { return (string) GetValue("string", "Type"); }
					set { }
				}
			
				public int Quantity
				{
					// The int cast throws if the stored value is null or not an int.
					get { return (int) GetValue("int", "Quantity"); }
					set { }
				}
				
	}
	#endregion
}
