/*
 * Reads partition index, type, description and size from a data class row through GetValue. The
 * int properties unbox and the string ones cast. The setters do nothing.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the SNMPNWPartitions
	/// data class.
	/// </summary>
	[Serializable]
	public class SNMPNWPartitions : BaseDataClass
	{
		public SNMPNWPartitions()
			: base()
		{
			// Both constructors set this same GUID.
			_dataClassTypeGuid = new Guid("8e03ec85-46b7-4a53-8ad6-e879207d6cbe");
		}

		public SNMPNWPartitions(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("8e03ec85-46b7-4a53-8ad6-e879207d6cbe");
		}


		//
		// Explicitly defined properties
		//

		public int Index
		{
			// Unboxing to int throws on null or on a boxed non-int value.
			get { return (int)GetValue("int", "Index"); }
			set { }
		}

		public string Type
		{
			get { return (string)GetValue("string", "Type"); }
			set { }
		}

		public string Description
		{
			get { return (string)GetValue("string", "Description"); }
			set { }
		}

		public int Size
		{
			// Size is a 32-bit int, so the stored value must be boxed as exactly int.
			get { return (int)GetValue("int", "Size"); }
			set { }
		}
	}
}
