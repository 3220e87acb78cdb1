/*
 * Reads a video row of the data class with this type guid: a Type string and an int Quantity, both
 * through GetValue. The int cast throws on null, and the setters are empty.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class Video : BaseDataClass
	{
		public Video()
		{
			_dataClassTypeGuid = new Guid("8e914127-a9dc-451d-bf6b-7c9426c9d830");
		}
		public Video( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("8e914127-a9dc-451d-bf6b-7c9426c9d830");
		}
		public string Type
		{
			get
			{
				return (string)GetValue("string", "Type");
			}
			set
            {
            }
        }
		public int Quantity
		{
			get
			{
				return (int)GetValue("int", "Quantity");
			}
			set
            {
            }
        }
	}
}
