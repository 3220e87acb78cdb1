/*
 * Reads one storage row of the data class with this type guid: an index, a description, Alloc
 * Units, a size and a used amount. The numeric values are unboxed to int, and the setters are
 * empty.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class SNMPStorage : BaseDataClass
	{
		public SNMPStorage()
		{
			_dataClassTypeGuid = new Guid("22e551c9-283b-474a-b6ff-3e0862fc1cfe");
		}
		public SNMPStorage( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("22e551c9-283b-474a-b6ff-3e0862fc1cfe");
		}
		public int Index
		{
			get
			{
				return (int)GetValue("int", "Index");
			}
			set
            {
            }
        }
		public string Description
		{
			get
			{
				return (string)GetValue("string", "Description");
			}
			set
            {
            }
        }
		public int AllocUnits
		{
			get
			{
				return (int)GetValue("int", "Alloc Units");
			}
			set
            {
            }
        }
		public int Size
		{
			get
			{
				// Size and Used are returned as stored, and this class does not multiply them by
				// Alloc Units.
				return (int)GetValue("int", "Size");
			}
			set
            {
            }
        }
		public int Used
		{
			get
			{
				return (int)GetValue("int", "Used");
			}
			set
            {
            }
        }
	}
}
