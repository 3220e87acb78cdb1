using System;
using System.Collections;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	/// <summary>
	/// This class is ElroLia.System, which hides the System namespace inside ElroLia.
	/// </summary>
	[Serializable]
	public class System : BaseResource
	{
		private Audit[] _audit;

		/// <summary>
		/// For a new record: sets the type GUID and the local creation time.
		/// </summary>
		public System()
		{
			_resourceTypeGUID = new Guid("bb1c1861-11b8-4426-9594-69f6b020db3f");
			CreateDate = DateTime.Now;
		}

		public System(ResourceData data) : base(data)
		{
			// The type is looked up as "ElroLia.Audit", so a namespace rename breaks it at
			// runtime.
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			ServiceHelper.RemoveDataClassesByResource(this);
		}



		public Audit[] Audit
		{
			get { return _audit; }
			set {
				_audit = value;
				setDirty("Audit");
			}
		}

		public void AddAuditItem(Audit audit)
		{
			// Assigned through the property so the Audit section is marked dirty.
			ArrayList list = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[]) list.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[]) list.ToArray(typeof(Audit));
		}



	}
}
