using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Bios Definition

	/// <summary>
	/// Read-only BIOS record; setters discard values.
	/// </summary>
	[Serializable]
	public class AeXHWBIOS : BaseDataClass
	{
		public AeXHWBIOS()
		{
			_dataClassTypeGuid = new Guid("d902c151-7023-4a3b-9b57-442f1ace188c");
		}
				
		public AeXHWBIOS(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("d902c151-7023-4a3b-9b57-442f1ace188c");
		}
		
			
				public string BIOSVendor
				{
					get { return (string) GetValue("string", "BIOS Vendor"); }
					set { }
				}
			
				public string BIOSVersion
				{
					get { return (string) GetValue("string", "BIOS Version"); }
					set { }
				}
			
				public DateTime BIOSReleaseDate
				{
					// The DateTime cast throws if the release date column is null.
					get { return (DateTime) GetValue("DateTime", "BIOS Release Date"); }
					set { }
				}
				
	}
	#endregion
}
