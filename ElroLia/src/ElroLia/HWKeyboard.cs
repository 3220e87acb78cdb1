/*
 * Reads one keyboard row of the data class with this type guid as four strings, the vendor and
 * product names and IDs. Each is fetched through the inherited GetValue by a column key that
 * contains a space, and assigning to them has no effect.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class HWKeyboard : BaseDataClass
	{
		public HWKeyboard()
		{
			_dataClassTypeGuid = new Guid("c5bd4fff-e362-f1a1-66a3-0db045ede20b");
		}
		public HWKeyboard( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("c5bd4fff-e362-f1a1-66a3-0db045ede20b");
		}
		public string VendorName
		{
			get
			{
				return (string)GetValue("string", "Vendor Name");
			}
			set
            {
            }
        }
		public string VendorID
		{
			get
			{
				// IDs are returned as strings, so no numeric conversion happens here.
				return (string)GetValue("string", "Vendor ID");
			}
			set
            {
            }
        }
		public string ProductName
		{
			get
			{
				return (string)GetValue("string", "Product Name");
			}
			set
            {
            }
        }
		public string ProductID
		{
			get
			{
				return (string)GetValue("string", "Product ID");
			}
			set
            {
            }
        }
	}
}
