using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Report Definition

	/// <summary>
	/// Read-only view of one report run; setters discard values. Value-type getters unbox directly,
	/// so a missing or null column would throw on the cast.
	/// </summary>
	[Serializable]
	public class NSReportRun : BaseDataClass
	{
		public NSReportRun()
		{
			_dataClassTypeGuid = new Guid("b1c93ea6-bdbf-4c73-aa18-b8556d92aee5");
		}
				
		public NSReportRun(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("b1c93ea6-bdbf-4c73-aa18-b8556d92aee5");
		}
		
			
				public DateTime StartTime
				{
					// Column names here have no spaces, unlike most other record types.
					get { return (DateTime) GetValue("DateTime", "StartTime"); }
					set { }
				}
			
				public Guid ItemGuid
				{
					get { return (Guid) GetValue("Guid", "ItemGuid"); }
					set { }
				}
			
				public string ItemName
				{
					get { return (string) GetValue("string", "ItemName"); }
					set { }
				}
			
				/// <summary>
				/// Duration in whole seconds as an int.
				/// </summary>
				public int TimeTakenSecs
				{
					get { return (int) GetValue("int", "TimeTakenSecs"); }
					set { }
				}
			
				public string User
				{
					get { return (string) GetValue("string", "User"); }
					set { }
				}
			
				public string Browser
				{
					get { return (string) GetValue("string", "Browser"); }
					set { }
				}
			
				/// <summary>
				/// Returned and total row counts are separate columns; returned may be smaller than
				/// total.
				/// </summary>
				public int NumRowsReturned
				{
					get { return (int) GetValue("int", "NumRowsReturned"); }
					set { }
				}
			
				public int NumRowsTotal
				{
					get { return (int) GetValue("int", "NumRowsTotal"); }
					set { }
				}
			
				public string ReportParams
				{
					get { return (string) GetValue("string", "ReportParams"); }
					set { }
				}
			
				public string Error
				{
					get { return (string) GetValue("string", "Error"); }
					set { }
				}
				
	}
	#endregion
}
