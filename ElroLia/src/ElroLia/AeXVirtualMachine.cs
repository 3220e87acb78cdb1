/*
 * Maps a virtual machine row to three read-only strings and a Guid, each fetched through the
 * inherited GetValue and cast; setters discard values.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class AeXVirtualMachine : BaseDataClass
	{

		public AeXVirtualMachine()
		{
            _dataClassTypeGuid = new Guid("4cd91b49-e2f8-455f-8de4-3495708577a4");
		}

        public AeXVirtualMachine(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("4cd91b49-e2f8-455f-8de4-3495708577a4");
        }

		public String  Product 
		{ 
			get
			{
				return (string)GetValue("string", "Product");
			}
			set{;}
		}


		public String  Manufacturer 
		{ 
			get
			{
				return (string)GetValue("string", "Manufacturer");
			}
			set{;}
		}


		public String  Version 
		{ 
			get
			{
				return (string)GetValue("string", "Version");
			}
			set{;}
		}


		public Guid  VMGUID 
		{ 
			get
			{
				// If GetValue returns null, this unboxing throws instead of yielding Guid.Empty.
				return (Guid)GetValue("Guid", "VM GUID");
			}
			set{;}
		}


	}
}
