using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Serial Number Definition

	/// <summary>
	/// Read-only record holding a serial number and a model; setters discard values.
	/// </summary>
	[Serializable]
	public class HWSerialNumber : BaseDataClass
	{
		public HWSerialNumber()
		{
			// Both constructors must set this identifier.
			_dataClassTypeGuid = new Guid("cb5e731e-a277-4160-6b95-db088a796a4a");
		}
				
		public HWSerialNumber(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("cb5e731e-a277-4160-6b95-db088a796a4a");
		}
		
			
				public string SerialNumber
				{
					get { return (string) GetValue("string", "Serial Number"); }
					set { }
				}
			
				public string ComputerModel
				{
					get { return (string) GetValue("string", "Computer Model"); }
					set { }
				}
				
	}
	#endregion
}
