using System;
using System.Collections;
using Alvovio.Workflow;
using Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia
{
	/// <summary>
	/// Summary description for Incident.
	/// </summary>
	[Serializable]
	public class Incident : BaseResource
	{
		private Audit[] _audit;

		public Incident()
		{
			// Fixed type identifier for incident resources, together with a local creation time.
			_resourceTypeGUID = new Guid("{35a697ce-46c5-4ce9-a03a-560665ec8b43}");
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// The audit array is loaded before the attached records are detached.
		/// </summary>
		public Incident(ResourceData data) : base(data)
		{
			// Dataclass arrays (ie MyCustomDataClassItem[])
			// Should only contain items of a single type so use PopulateDataClassArray if more than one item is found of the same type.
			_audit = (ElroLia.Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			// remove all dataclasses that were loaded in the constructor from the resource being populated
			ServiceHelper.RemoveDataClassesByResource(this);
		}


	
		/// <summary>
		/// Assigning this property marks "Audit" as changed for saving.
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
		/// Uses the setter so the merged list is flagged.
		/// </summary>
		public void AddAuditItem( ElroLia.Audit audit )
		{
			ArrayList tempList = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (ElroLia.Audit[])tempList.ToArray(typeof(ElroLia.Audit));
		}

		/// <summary>
		/// The field is always reassigned and flagged, even if the item was not found.
		/// </summary>
		public void RemoveAuditItem(ElroLia.Audit audit)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (ElroLia.Audit[])tempList.ToArray(typeof(ElroLia.Audit));
		}

	
	}
}
