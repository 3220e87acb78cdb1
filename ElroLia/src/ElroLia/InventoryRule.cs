using System;
using Alvovio.Workflow;
using Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia
{
	/// <summary>
	/// Summary description for InventoryRule.
	/// </summary>
	[Serializable]
	public class InventoryRule : BaseResource
	{
		private D_InventoryRule _inventoryRule;

		public InventoryRule()
		{
			// Fixed type identifier for inventory rule resources, together with a local creation
			// time.
			_resourceTypeGUID = new Guid("{94a2bcc3-8f8b-499f-a135-378c00c9c533}");
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Reads the "Inventory Rule" record into a D_InventoryRule before the attached records are
		/// detached.
		/// </summary>
		public InventoryRule(ResourceData data) : base(data)
		{
			//Dataclasses
			_inventoryRule = (ElroLia.D_InventoryRule)ServiceHelper.PopulateDataClass(this,"Inventory Rule",Type.GetType("ElroLia.D_InventoryRule"));
			// remove all dataclasses that were loaded in the constructor from the resource being populated
			ServiceHelper.RemoveDataClassesByResource(this);
		}


	
		/// <summary>
		/// The property is named after the type D_InventoryRule, not the field.
		/// </summary>
		public ElroLia.D_InventoryRule D_InventoryRule
		{
			get { return _inventoryRule; }
			set {
				}
		}
	
	}
}
