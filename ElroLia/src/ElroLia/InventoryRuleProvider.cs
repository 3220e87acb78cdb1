using System;
using Alvovio.Workflow;
using Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia
{
	/// <summary>
	/// Summary description for InventoryRuleProvider.
	/// </summary>
	[Serializable]
	public class InventoryRuleProvider : BaseResource
	{
		private WindowsInventoryRuleProvider _windowsInventoryRuleProvider;

		public InventoryRuleProvider()
		{
			// Fixed type identifier for inventory rule provider resources, together with a local
			// creation time.
			_resourceTypeGUID = new Guid("{75a6e3ca-c227-42da-8764-66ec92d74dd3}");
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Loads the "Windows Inventory Rule Provider" record before the attached records are
		/// detached.
		/// </summary>
		public InventoryRuleProvider(ResourceData data) : base(data)
		{
			//Dataclasses
			_windowsInventoryRuleProvider = (ElroLia.WindowsInventoryRuleProvider)ServiceHelper.PopulateDataClass(this,"Windows Inventory Rule Provider",Type.GetType("ElroLia.WindowsInventoryRuleProvider"));
			// remove all dataclasses that were loaded in the constructor from the resource being populated
			ServiceHelper.RemoveDataClassesByResource(this);
		}


	
		/// <summary>
		/// The getter returns the record loaded in the constructor, or the default when built with
		/// the parameterless constructor.
		/// </summary>
		public ElroLia.WindowsInventoryRuleProvider WindowsInventoryRuleProvider
		{
			get { return _windowsInventoryRuleProvider; }
			set {
				}
		}
	
	}
}
