/*
 * Exposes processor details from a data class row. Name, type and subtype are read as strings,
 * while quantity, active and speed are read as ints. Every getter goes through GetValue, and no
 * setter stores a value.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the Processor
	/// data class.
	/// </summary>
	[Serializable]
	public class Processor : BaseDataClass
	{
		public Processor()
			: base()
		{
			// The same literal is used in both constructors, so the two stay in agreement.
			_dataClassTypeGuid = new Guid("1304f253-db37-4d98-8b32-a383307c5d41");
		}

		public Processor(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("1304f253-db37-4d98-8b32-a383307c5d41");
		}


		//
		// Explicitly defined properties
		//

		public string Name
		{
			get { return (string)GetValue("string", "Name"); }
			set { }
		}

		public string Type
		{
			get { return (string)GetValue("string", "Type"); }
			set { }
		}

		public string Subtype
		{
			get { return (string)GetValue("string", "Subtype"); }
			set { }
		}

		public int Quantity
		{
			get { return (int)GetValue("int", "Quantity"); }
			set { }
		}

		public int Active
		{
			// Active is an int, not a bool, and unboxing throws if the value is null.
			get { return (int)GetValue("int", "Active"); }
			set { }
		}

		public int Speed
		{
			get { return (int)GetValue("int", "Speed"); }
			set { }
		}
	}
}
