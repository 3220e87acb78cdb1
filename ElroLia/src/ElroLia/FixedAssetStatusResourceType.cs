using System;
using System.Collections;
using Alvovio.Workflow;
using Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia
{
	/// <summary>
	/// Summary description for FixedAssetStatusResourceType.
	/// </summary>
	[Serializable]
	public class FixedAssetStatusResourceType : BaseResource
	{
		private Audit[] _audit;

		public FixedAssetStatusResourceType()
		{
			// Fixed type identifier for fixed asset status resources, together with a local
			// creation time.
			_resourceTypeGUID = new Guid("{a095c52e-f701-4378-919f-de5dab95e03c}");
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Only the audit array is loaded, and it is read before the attached records are detached.
		/// </summary>
		public FixedAssetStatusResourceType(ResourceData data) : base(data)
		{
			// Dataclass arrays (ie MyCustomDataClassItem[])
			// Should only contain items of a single type so use PopulateDataClassArray if more than one item is found of the same type.
			_audit = (ElroLia.Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			// remove all dataclasses that were loaded in the constructor from the resource being populated
			ServiceHelper.RemoveDataClassesByResource(this);
		}


	
		/// <summary>
		/// Assigning this property marks "Audit" as changed.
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
		/// Goes through the setter so the merged list is flagged for saving.
		/// </summary>
		public void AddAuditItem( ElroLia.Audit audit )
		{
			ArrayList tempList = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (ElroLia.Audit[])tempList.ToArray(typeof(ElroLia.Audit));
		}

		/// <summary>
		/// The result is always reassigned, so the field is flagged even if the item was absent.
		/// </summary>
		public void RemoveAuditItem(ElroLia.Audit audit)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (ElroLia.Audit[])tempList.ToArray(typeof(ElroLia.Audit));
		}

	
	}
}
