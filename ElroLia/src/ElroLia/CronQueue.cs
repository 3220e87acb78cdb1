using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region At Queue Definition

	/// <summary>
	/// Read-only schedule entry; setters discard values. Schedule fields stay strings, so range or
	/// list values are kept as text.
	/// </summary>
	[Serializable]
	public class CronQueue : BaseDataClass
	{
		public CronQueue()
		{
			_dataClassTypeGuid = new Guid("5d9d23c6-8e0f-7cce-81be-7252c77de122");
		}
				
		public CronQueue(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("5d9d23c6-8e0f-7cce-81be-7252c77de122");
		}
		
			
				public string UserName
				{
					get { return (string) GetValue("string", "User Name"); }
					set { }
				}
			
				/// <summary>
				/// Entry Index is the only int field here, and its cast throws on null.
				/// </summary>
				public int EntryIndex
				{
					get { return (int) GetValue("int", "Entry Index"); }
					set { }
				}
			
				public string Command
				{
					get { return (string) GetValue("string", "Command"); }
					set { }
				}
			
				/// <summary>
				/// Minute, hour, day and month fields are not parsed or validated here.
				/// </summary>
				public string Minute
				{
					get { return (string) GetValue("string", "Minute"); }
					set { }
				}
			
				public string Hour
				{
					get { return (string) GetValue("string", "Hour"); }
					set { }
				}
			
				public string DayOfMonth
				{
					get { return (string) GetValue("string", "Day of Month"); }
					set { }
				}
			
				public string Month
				{
					get { return (string) GetValue("string", "Month"); }
					set { }
				}
			
				public string DayOfWeek
				{
					get { return (string) GetValue("string", "Day of Week"); }
					set { }
				}
				
	}
	#endregion
}
