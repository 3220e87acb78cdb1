using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Change Detail

	/// <summary>
	/// Read-only duration record per collection; setters discard values.
	/// </summary>
	[Serializable]
	public class NSCollectionUpdateDuration : BaseDataClass
	{
		public NSCollectionUpdateDuration()
		{
			_dataClassTypeGuid = new Guid("fcf38687-fad1-48af-97dc-914aa7c41237");
		}
				
		public NSCollectionUpdateDuration(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("fcf38687-fad1-48af-97dc-914aa7c41237");
		}
		
			
				public Guid CollectionGuid
				{
					get { return (Guid) GetValue("Guid", "CollectionGuid"); }
					set { }
				}
			
				/// <summary>
				/// Duration and type are ints with no unit or code table defined here.
				/// </summary>
				public int UpdateDuration
				{
					get { return (int) GetValue("int", "UpdateDuration"); }
					set { }
				}
			
				public int UpdateType
				{
					get { return (int) GetValue("int", "UpdateType"); }
					set { }
				}
				
	}
	#endregion
}
