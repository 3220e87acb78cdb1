using System;
using System.Collections;
using Alvovio.Workflow;
using Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia
{
	/// <summary>
	/// Summary description for DepreciationSchedule.
	/// </summary>
	[Serializable]
	public class DepreciationSchedule : BaseResource
	{
		private Audit[] _audit;
		private DepreciationDetails _depreciationDetails;

		public DepreciationSchedule()
		{
			// Fixed type identifier for depreciation schedule resources. Only the parameterless
			// constructor assigns it.
			_resourceTypeGUID = new Guid("{852f0185-f716-4ddc-be47-bb71d66388a6}");
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Copies the attached records into typed fields, then detaches them from the wrapped
		/// resource. The fields must be filled before that removal call.
		/// </summary>
		public DepreciationSchedule(ResourceData data) : base(data)
		{
			// Dataclass arrays (ie MyCustomDataClassItem[])
			// Should only contain items of a single type so use PopulateDataClassArray if more than one item is found of the same type.
			_audit = (ElroLia.Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			//Dataclasses
			_depreciationDetails = (ElroLia.DepreciationDetails)ServiceHelper.PopulateDataClass(this,"Depreciation Details",Type.GetType("ElroLia.DepreciationDetails"));
			// remove all dataclasses that were loaded in the constructor from the resource being populated
			ServiceHelper.RemoveDataClassesByResource(this);
		}


	
		/// <summary>
		/// Any assignment marks "Audit" as changed for saving.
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
		/// Uses the property setter so the merge result is flagged as changed.
		/// </summary>
		public void AddAuditItem( ElroLia.Audit audit )
		{
			ArrayList tempList = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (ElroLia.Audit[])tempList.ToArray(typeof(ElroLia.Audit));
		}

		public void RemoveAuditItem(ElroLia.Audit audit)
		{
			ArrayList tempList = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (ElroLia.Audit[])tempList.ToArray(typeof(ElroLia.Audit));
		}

	
		/// <summary>
		/// The dirty name "DepreciationDetails" is the property name, not the stored name
		/// "Depreciation Details".
		/// </summary>
		public ElroLia.DepreciationDetails DepreciationDetails
		{
			get { return _depreciationDetails; }
			set {
				_depreciationDetails = value;
				setDirty("DepreciationDetails");
			}
		}
	
	}
}
