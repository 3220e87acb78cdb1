using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the PPCHWMemory
	/// data class.
	/// </summary>
	[Serializable]
	public class PPCHWMemory : BaseDataClass
	{
		public PPCHWMemory()
			: base()
		{
			// Identical in both constructors.
			_dataClassTypeGuid = new Guid("de6c1d9a-1e7c-ae0f-76b0-6813f9b1b84f");
		}

		public PPCHWMemory(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("de6c1d9a-1e7c-ae0f-76b0-6813f9b1b84f");
		}


		//
		// Explicitly defined properties
		//

		public int Total
		{
			get { return (int)GetValue("int", "Total"); }
			// Unboxing cast; a null value throws. The setter is empty.
			set { }
		}

		public int TotalFree
		{
			get { return (int)GetValue("int", "Total Free"); }
			// Key "Total Free" has a space.
			set { }
		}
	}
}
