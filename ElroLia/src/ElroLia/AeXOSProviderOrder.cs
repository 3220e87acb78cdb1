/*
 * Exposes the single "Order" column of a provider order row as a read-only string read through the
 * inherited GetValue; assignments to Order are discarded.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class AeXOSProviderOrder : BaseDataClass
	{

		public AeXOSProviderOrder()
		{
            _dataClassTypeGuid = new Guid("f3a5e561-b862-41a0-bae5-41dc555c17b4");
		}

        public AeXOSProviderOrder(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("f3a5e561-b862-41a0-bae5-41dc555c17b4");
        }

		public String  Order 
		{ 
			get
			{
				return (String)GetValue("string", "Order");
			}
			set{;}
		}


	}
}
