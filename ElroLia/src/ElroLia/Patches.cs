using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Patch Definition

	/// <summary>
	/// Read-only patch record; the relation columns are plain strings, so any list inside them is
	/// not split here.
	/// </summary>
	[Serializable]
	public class Patches : BaseDataClass
	{
		public Patches()
		{
			_dataClassTypeGuid = new Guid("cc0534be-99e8-4366-99eb-aa90975c46bf");
		}
				
		public Patches(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("cc0534be-99e8-4366-99eb-aa90975c46bf");
		}
		
			
				/// <summary>
				/// The Patch property reads a column of the same name as itself.
				/// </summary>
				public string Patch
				{
					get { return (string) GetValue("string", "Patch"); }
					set { }
				}
			
				public string Obsoletes
				{
					get { return (string) GetValue("string", "Obsoletes"); }
					set { }
				}
			
				public string Requires
				{
					get { return (string) GetValue("string", "Requires"); }
					set { }
				}
			
				public string Incompatibles
				{
					get { return (string) GetValue("string", "Incompatibles"); }
					set { }
				}
			
				public string Packages
				{
					get { return (string) GetValue("string", "Packages"); }
					set { }
				}
				
	}
	#endregion
}
