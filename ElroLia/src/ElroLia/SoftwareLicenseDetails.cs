using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region License Definition

	/// <summary>
	/// Wrapper for one licence record; each property reads or writes a named column through the
	/// base class, so the quoted column names must match the record type exactly.
	/// </summary>
	[Serializable]
	public class SoftwareLicenseDetails : BaseDataClass
	{
		public SoftwareLicenseDetails()
		{
			// Both constructors set the same type identifier; change them together or rows will
			// bind to a different record type.
			_dataClassTypeGuid = new Guid("c7926ecc-edef-4e13-b4ba-1128d29d01ae");
		}
				
		public SoftwareLicenseDetails(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("c7926ecc-edef-4e13-b4ba-1128d29d01ae");
		}
		
			
				/// <summary>
				/// Costs are held as strings, so no numeric parsing or validation happens here.
				/// </summary>
				public string MaintenanceRenewalCost
				{
					get { return (string) GetValue("string", "Maintenance Renewal Cost"); }
					set { SetValue("string", "Maintenance Renewal Cost", value); }
				}
			
				public string SupportRenewalCost
				{
					get { return (string) GetValue("string", "Support Renewal Cost"); }
					set { SetValue("string", "Support Renewal Cost", value); }
				}
			
				public string LicenseType
				{
					get { return (string) GetValue("string", "License Type"); }
					set { SetValue("string", "License Type", value); }
				}
				
	}
	#endregion
}
