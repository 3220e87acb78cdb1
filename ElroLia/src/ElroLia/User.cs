/*
 * Models a user resource with seven sections: contact, Active Directory, general and Windows
 * details, identity and employee ID as single objects, and audit entries as the one array. The
 * data constructor reads them from ResourceData by display name and ends with
 * RemoveDataClassesByResource, and Audit alone has Add and Remove helpers.
 */
using System;
using System.Collections;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class User : BaseResource
	{
		private GlobalUserContactDetails _globalUserContactDetails;
		private Audit[] _audit;
		private GlobalActiveDirectoryDetails _globalActiveDirectoryDetails;
		private Identity _identity;
		private GlobalUserGeneralDetails _globalUserGeneralDetails;
		private GlobalWindowsUsers _globalWindowsUsers;
		private EmployeeID _employeeID;

		/// <summary>
		/// Sets the inherited type GUID and a local-time CreateDate, and leaves all seven sections
		/// null.
		/// </summary>
		public User()
		{
			_resourceTypeGUID = new Guid("fd864f19-4437-4a4f-8709-58eb5e3ae0a4");
			CreateDate = DateTime.Now;
		}

		public User(ResourceData data) : base(data)
		{
			// Each cast must match the type named in Type.GetType; a mismatch between the two
			// compiles but throws InvalidCastException at runtime.
			_globalUserContactDetails = (GlobalUserContactDetails)ServiceHelper.PopulateDataClass(this, "Global User Contact Details", Type.GetType("ElroLia.GlobalUserContactDetails"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("ElroLia.Audit"));
			_globalActiveDirectoryDetails = (GlobalActiveDirectoryDetails)ServiceHelper.PopulateDataClass(this, "Global Active Directory Details", Type.GetType("ElroLia.GlobalActiveDirectoryDetails"));
			_identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("ElroLia.Identity"));
			_globalUserGeneralDetails = (GlobalUserGeneralDetails)ServiceHelper.PopulateDataClass(this, "Global User General Details", Type.GetType("ElroLia.GlobalUserGeneralDetails"));
			_globalWindowsUsers = (GlobalWindowsUsers)ServiceHelper.PopulateDataClass(this, "Global Windows Users", Type.GetType("ElroLia.GlobalWindowsUsers"));
			_employeeID = (EmployeeID)ServiceHelper.PopulateDataClass(this, "Employee ID", Type.GetType("ElroLia.EmployeeID"));
			// Called once after the seven reads; keep any new read above it.
			ServiceHelper.RemoveDataClassesByResource(this);
		}



		public GlobalUserContactDetails GlobalUserContactDetails
		{
			get { return _globalUserContactDetails; }
			set {
				_globalUserContactDetails = value;
				// setDirty runs on every assignment, including assigning null or the same object
				// again.
				setDirty("GlobalUserContactDetails");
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
			// The rebuilt array is stored through Audit's setter, so setDirty("Audit") runs;
			// modifying _audit in place would not mark the section.
			this.Audit = (Audit[]) list.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[]) list.ToArray(typeof(Audit));
		}

		public GlobalActiveDirectoryDetails GlobalActiveDirectoryDetails
		{
			get { return _globalActiveDirectoryDetails; }
			set {
			}
		}

		public Identity Identity
		{
			get { return _identity; }
			set {
				_identity = value;
				setDirty("Identity");
			}
		}

		public GlobalUserGeneralDetails GlobalUserGeneralDetails
		{
			get { return _globalUserGeneralDetails; }
			set {
				_globalUserGeneralDetails = value;
				setDirty("GlobalUserGeneralDetails");
			}
		}

		public GlobalWindowsUsers GlobalWindowsUsers
		{
			get { return _globalWindowsUsers; }
			set {
				_globalWindowsUsers = value;
				setDirty("GlobalWindowsUsers");
			}
		}

		/// <summary>
		/// Loaded under the display name "Employee ID" but marked dirty as "EmployeeID".
		/// </summary>
		public EmployeeID EmployeeID
		{
			get { return _employeeID; }
			set {
				_employeeID = value;
				setDirty("EmployeeID");
			}
		}
	}
}
