using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Associated Documents Definition

	/// <summary>
	/// Writable record pairing a file reference with a description, both plain strings.
	/// </summary>
	[Serializable]
	public class AssociatedDocuments : BaseDataClass
	{
		public AssociatedDocuments()
		{
			_dataClassTypeGuid = new Guid("edf501a9-017b-407c-be6e-be27eb558bcb");
		}
				
		public AssociatedDocuments(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("edf501a9-017b-407c-be6e-be27eb558bcb");
		}
		
			
				/// <summary>
				/// No path checking happens here; the value is stored as given.
				/// </summary>
				public string File
				{
					get { return (string) GetValue("string", "File"); }
					set { SetValue("string", "File", value); }
				}
			
				public string Description
				{
					get { return (string) GetValue("string", "Description"); }
					set { SetValue("string", "Description", value); }
				}
				
	}
	#endregion
}
