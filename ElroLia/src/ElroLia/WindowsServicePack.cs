/*
 * Exposes a Windows service pack row's InventoryRuleGuid as a read-only Guid via the inherited
 * GetValue; unboxing throws on null and assignments are discarded.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class WindowsServicePack : BaseDataClass
	{

		public WindowsServicePack()
		{
            _dataClassTypeGuid = new Guid("31967bba-7a64-495e-a61e-48018592d068");
		}

        public WindowsServicePack(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("31967bba-7a64-495e-a61e-48018592d068");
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
