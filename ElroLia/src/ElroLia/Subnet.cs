/*
 * Models a subnet resource holding a list of audit entries and one subnet section, loaded from
 * ResourceData and change-tracked through setDirty.
 */
using System;
using System.Collections;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class Subnet : BaseResource
	{
		private Audit[] _audit;
		private D_Subnet _subnet;

		public Subnet()
		{
			_resourceTypeGUID = new Guid("597ab6b8-1057-4a7d-b6f1-2665f07987cc");
			CreateDate = DateTime.Now;
		}

		public Subnet(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			// Read with PopulateDataClass, the single-object form, under the display name
			// "Subnet"; the setter below marks it dirty under "D_Subnet", so the two names differ.
			_subnet = (D_Subnet)ServiceHelper.PopulateDataClass(this, "Subnet", Type.GetType("ElroLia.D_Subnet"));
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
			ArrayList list = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[]) list.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[]) list.ToArray(typeof(Audit));
		}







		public D_Subnet D_Subnet
		{
			get { return _subnet; }
			set {
				_subnet = value;
				setDirty("D_Subnet");
			}
		}
	}
}
