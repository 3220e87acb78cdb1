using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region SNMPDevice Definition

	/// <summary>
	/// Read-only host resource record; setters discard values.
	/// </summary>
	[Serializable]
	public class SNMPHostResources : BaseDataClass
	{
		public SNMPHostResources()
		{
			_dataClassTypeGuid = new Guid("98cf94f7-214b-4f6d-9920-05d05102057e");
		}
				
		public SNMPHostResources(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("98cf94f7-214b-4f6d-9920-05d05102057e");
		}
		
			
				/// <summary>
				/// Up Time is held as a string, while System Date is cast to DateTime and throws on
				/// null.
				/// </summary>
				public string UpTime
				{
					get { return (string) GetValue("string", "Up Time"); }
					set { }
				}
			
				public DateTime SystemDate
				{
					get { return (DateTime) GetValue("DateTime", "System Date"); }
					set { }
				}
			
				public int NumberOfUsers
				{
					get { return (int) GetValue("int", "Number of Users"); }
					set { }
				}
			
				public int NumberOfProcesses
				{
					get { return (int) GetValue("int", "Number of Processes"); }
					set { }
				}
			
				/// <summary>
				/// Memory size is an int with no unit given in the column name.
				/// </summary>
				public int MemorySize
				{
					get { return (int) GetValue("int", "Memory Size"); }
					set { }
				}
				
	}
	#endregion
}
