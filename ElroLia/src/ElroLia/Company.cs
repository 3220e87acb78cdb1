using System;

namespace ElroLia
{
	using Alvovio.Workflow.Core.ResourceModelService;

	#region [WSDL] ElroLia.Company
	/// <summary>
	/// Summary for Resource Class Company
	/// </summary>
	[Serializable]
	public class Company : BaseResource
	{
		#region Class Members
		private Audit[] _audit;
		private CompanyDetails _companyDetails;
		#endregion
		/// <summary>
		/// A new Company gets its own fixed resource type GUID; CreateDate uses local time.
		/// </summary>
		public Company() 
		{
			_resourceTypeGUID = new global::System.Guid("d2cfa253-5266-4e77-adf4-026d997ef7a2");
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Section names here must match the registered data class names exactly, including the
		/// space in "Company Details".
		/// </summary>
		public Company(ResourceData data): base(data)
		{
			_audit = (global::ElroLia.Audit[])ServiceHelper.PopulateDataClassArray(this, @"Audit", Type.GetType("ElroLia.Audit"));
			_companyDetails = (global::ElroLia.CompanyDetails)ServiceHelper.PopulateDataClass(this, @"Company Details", Type.GetType("ElroLia.CompanyDetails"));

		// Called after both sections are loaded into fields, so both reads still have the data to
		// read from.
		ServiceHelper.RemoveDataClassesByResource(this);
		}

		/// <summary>
		/// Class Getter\Setter for "Audit" property.
		/// </summary>
		#region Audit Data Class Info
		/// Name for Data Class = "Audit"
        /// Registered Class Name = "ElroLia.Audit"
		#endregion
		public global::ElroLia.Audit[] Audit
		{
			get { return _audit; }
			// Assigning through the setter marks the Audit section dirty so it is saved; writing
			// the field directly would not.
			set { _audit = value; setDirty("Audit");}
		}
		/// <summary>
		/// This method adds an Audit item to the Audit. To remove an
		///  item use the RemoveAuditItem method.
		/// </summary>
		/// <param name="audit">
		/// The object to add
		/// </param>
		public void AddAuditItem(global::ElroLia.Audit audit)
		{
			// The merged list is turned into a new array and assigned through the property so the
			// change is marked dirty.
			global::System.Collections.ArrayList arrItems = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (global::ElroLia.Audit[])arrItems.ToArray(typeof(global::ElroLia.Audit));
		}
		/// <summary>
		/// This method removes an Audit item from the Audit. To add an
		///  item use the AddAuditItem method.
		/// </summary>
		/// <param name="audit">
		/// The object to remove
		/// </param>
		public void RemoveAuditItem(global::ElroLia.Audit audit)
		{
			global::System.Collections.ArrayList arrItems = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (global::ElroLia.Audit[])arrItems.ToArray(typeof(global::ElroLia.Audit));
		}
		/// <summary>
		/// Class Getter\Setter for "CompanyDetails" property.
		/// </summary>
		#region CompanyDetails Data Class Info
		/// Name for Data Class = "Company Details"
        /// Registered Class Name = "ElroLia.CompanyDetails"
		#endregion
		public global::ElroLia.CompanyDetails CompanyDetails
		{
			get { return _companyDetails; }
			set { _companyDetails = value; setDirty("CompanyDetails");}
		}
	}
	#endregion
}
