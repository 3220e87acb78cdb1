using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Software Definition

	/// <summary>
	/// Wrapper for a purchase catalogue item; only the version column is exposed, and it can be
	/// both read and written.
	/// </summary>
	[Serializable]
	public class SoftwarePurchaseCatalogItemDetails : BaseDataClass
	{
		public SoftwarePurchaseCatalogItemDetails()
		{
			// Both constructors must set the same type identifier.
			_dataClassTypeGuid = new Guid("2bfe6d2e-2946-4c97-9e8c-a27430665414");
		}
				
		public SoftwarePurchaseCatalogItemDetails(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("2bfe6d2e-2946-4c97-9e8c-a27430665414");
		}
		
			
				public string Version
				{
					get { return (string) GetValue("string", "Version"); }
					set { SetValue("string", "Version", value); }
				}
				
	}
	#endregion
}
