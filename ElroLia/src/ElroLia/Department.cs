using System;
using System.Collections;
using Alvovio.Workflow;
using Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia
{
	/// <summary>
	/// Summary description for Department.
	/// </summary>
	[Serializable]
	public class Department : BaseResource
	{
		private Audit[] _audit;
		private Identity _identity;
		private CostItems[] _costItems;
		private DepartmentDetails _departmentDetails;

		public Department()
		{
			// Fixed type identifier for this resource kind; new instances carry it so the store
			// knows which type they belong to.
			_resourceTypeGUID = new Guid("{857b18cd-2603-4ac5-b8cc-b116bae5bbbe}");
			// Local time is used, not UTC.
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Wraps an existing stored resource and copies each attached detail record into a typed
		/// field.
		/// </summary>
		public Department(ResourceData data) : base(data)
		{
			// Dataclass arrays (ie MyCustomDataClassItem[])
			// Should only contain items of a single type so use PopulateDataClassArray if more than one item is found of the same type.
			_audit = (ElroLia.Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			// Type.GetType with a name that has no assembly part only looks in this assembly and
			// mscorlib, so these classes must stay in this assembly under the ElroLia namespace.
			_identity = (ElroLia.Identity)ServiceHelper.PopulateDataClass(this,"Identity",Type.GetType("ElroLia.Identity"));
			_costItems = (ElroLia.CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("ElroLia.CostItems"));
			// The text names here are the stored record names and keep their spaces. The setDirty
			// names below are the property names, which have none.
			_departmentDetails = (ElroLia.DepartmentDetails)ServiceHelper.PopulateDataClass(this,"Department Details",Type.GetType("ElroLia.DepartmentDetails"));
			// remove all dataclasses that were loaded in the constructor from the resource being populated
			ServiceHelper.RemoveDataClassesByResource(this);
		}


	
		/// <summary>
		/// Assigning this property marks "Audit" as changed, so setting it, even to the same array,
		/// flags the field for saving.
		/// </summary>
		public ElroLia.Audit[] Audit
		{
			get { return _audit; }
			set {
				_audit = value;
				setDirty("Audit");
			}
		}

		/// <summary>
		/// Goes through the Audit setter rather than the field, so the change is flagged for
		/// saving.
		/// </summary>
		public void AddAuditItem( ElroLia.Audit audit )
		{
			ArrayList tempList = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (ElroLia.Audit[])tempList.ToArray(typeof(ElroLia.Audit));
		}

		/// <summary>
		/// The result is rebuilt into a new array and reassigned, so the field is flagged as
		/// changed even when nothing matched.
		/// </summary>
		public void RemoveAuditItem(ElroLia.Audit audit)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (ElroLia.Audit[])tempList.ToArray(typeof(ElroLia.Audit));
		}

	
		public ElroLia.Identity Identity
		{
			get { return _identity; }
			set {
				_identity = value;
				setDirty("Identity");
			}
		}
	
		public ElroLia.CostItems[] CostItems
		{
			get { return _costItems; }
			set {
				_costItems = value;
				setDirty("CostItems");
			}
		}

		public void AddCostItemsItem( ElroLia.CostItems costItems )
		{
			ArrayList tempList = ServiceHelper.MergeItems(_costItems, costItems);
			this.CostItems = (ElroLia.CostItems[])tempList.ToArray(typeof(ElroLia.CostItems));
		}

		public void RemoveCostItemsItem(ElroLia.CostItems costItems)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_costItems, costItems);
			this.CostItems = (ElroLia.CostItems[])tempList.ToArray(typeof(ElroLia.CostItems));
		}

	
		public ElroLia.DepartmentDetails DepartmentDetails
		{
			get { return _departmentDetails; }
			set {
				_departmentDetails = value;
				setDirty("DepartmentDetails");
			}
		}
	
	}
}
