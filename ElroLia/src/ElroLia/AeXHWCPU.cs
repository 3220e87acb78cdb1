/*
 * Exposes one data class row as typed properties. Each getter passes a type name and a column key
 * to the inherited GetValue and casts the object it returns. Each setter is empty, so any
 * assignment is discarded.
 */
using System;

namespace ElroLia
{
	/// <summary>
	/// This class holds the definition of the AeXHWCPU
	/// data class.
	/// </summary>
	[Serializable]
	public class AeXHWCPU : BaseDataClass
	{
		public AeXHWCPU()
			: base()
		{
			// Both constructors assign this same GUID after the base constructor has run, so an
			// instance carries it whichever constructor built it.
			_dataClassTypeGuid = new Guid("7b232dde-398c-459b-9aa8-ab41a92b2726");
		}

		public AeXHWCPU(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("7b232dde-398c-459b-9aa8-ab41a92b2726");
		}


		//
		// Explicitly defined properties
		//

		public string Type
		{
			get { return (string)GetValue("string", "Type"); }
			set { }
		}

		public int Speed
		{
			// The (int) cast unboxes, so a null result throws NullReferenceException, and a boxed
			// value of another numeric type throws InvalidCastException.
			get { return (int)GetValue("int", "Speed"); }
			set { }
		}

		public int Number
		{
			get { return (int)GetValue("int", "Number"); }
			set { }
		}

		public int FSB
		{
			get { return (int)GetValue("int", "FSB"); }
			set { }
		}

		public int Cores
		{
			get { return (int)GetValue("int", "Cores"); }
			set { }
		}
	}
}
