/*
 * Exposes the one InventoryRuleGuid column of a service pack row as a read-only Guid; unboxing
 * throws if GetValue returns null, and assignments are discarded.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class MicrosoftServicePack : BaseDataClass
	{

		public MicrosoftServicePack()
		{
            _dataClassTypeGuid = new Guid("729e790b-c1aa-4810-9717-c046650fc79b");
		}

        public MicrosoftServicePack(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("729e790b-c1aa-4810-9717-c046650fc79b");
        }

		public Guid  InventoryRuleGuid 
		{ 
			get
			{
				return (Guid)GetValue("Guid", "InventoryRuleGuid");
			}
			set{;}
		}


	}
}
