/*
 * Models a resource with a single VA details section and a list of audit entries, read from
 * ResourceData in the data constructor; audit entries are edited through Add and Remove helpers
 * that rebuild the array and record the change via setDirty.
 */
using System;
using System.Collections;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class VARegistryItemType : BaseResource
	{
		private VADetails _vADetails;
		private Audit[] _audit;

		public VARegistryItemType()
		{
			_resourceTypeGUID = new Guid("64d339f5-c340-4ba8-aaa3-f3d94777ccc1");
			CreateDate = DateTime.Now;
		}

		public VARegistryItemType(ResourceData data) : base(data)
		{
			// Read under the display name "VA Details", with its class resolved by the full name
			// ElroLia.VADetails.
			_vADetails = (VADetails)ServiceHelper.PopulateDataClass(this, "VA Details", Type.GetType("ElroLia.VADetails"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			ServiceHelper.RemoveDataClassesByResource(this);
		}



		public VADetails VADetails
		{
			get { return _vADetails; }
			set {
			}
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
