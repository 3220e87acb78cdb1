using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Disk Drive Definition

	/// <summary>
	/// Read-only physical disk record; setters discard values.
	/// </summary>
	[Serializable]
	public class AeXHWPhysicalDisk : BaseDataClass
	{
		public AeXHWPhysicalDisk()
		{
			_dataClassTypeGuid = new Guid("56d620c9-3939-4535-b060-0e1c845016b0");
		}
				
		public AeXHWPhysicalDisk(DataClassRowData data) : base (data)
		{
			_dataClassTypeGuid = new Guid("56d620c9-3939-4535-b060-0e1c845016b0");
		}
		
			
				public string Name
				{
					get { return (string) GetValue("string", "Name"); }
					set { }
				}
			
				public string Description
				{
					get { return (string) GetValue("string", "Description"); }
					set { }
				}
			
				/// <summary>
				/// Only SizeMB is typed as int; the geometry and partition size columns are strings
				/// despite holding numbers.
				/// </summary>
				public int SizeMB
				{
					// The column name includes the unit in parentheses, "Size (MB)", which must be
					// matched exactly.
					get { return (int) GetValue("int", "Size (MB)"); }
					set { }
				}
			
				public string NumberOfCylinders
				{
					get { return (string) GetValue("string", "Number Of Cylinders"); }
					set { }
				}
			
				public string BytesPerSector
				{
					get { return (string) GetValue("string", "Bytes per Sector"); }
					set { }
				}
			
				public string SectorsPerTrack
				{
					get { return (string) GetValue("string", "Sectors per Track"); }
					set { }
				}
			
				public string TracksPerCylinder
				{
					get { return (string) GetValue("string", "Tracks per Cylinder"); }
					set { }
				}
			
				/// <summary>
				/// Held as a string, unlike SizeMB, so no arithmetic can be done on it without
				/// parsing.
				/// </summary>
				public string ExtendedPartitionSizeMB
				{
					get { return (string) GetValue("string", "Extended Partition Size (MB)"); }
					set { }
				}
			
				public string ExtendedPartitionDrives
				{
					get { return (string) GetValue("string", "Extended Partition Drives"); }
					set { }
				}
			
				/// <summary>
				/// Drive letters come back as one string; any list is not split here.
				/// </summary>
				public string DriveLetters
				{
					get { return (string) GetValue("string", "Drive Letters"); }
					set { }
				}
			
				public string SystemDrive
				{
					get { return (string) GetValue("string", "System Drive"); }
					set { }
				}
				
	}
	#endregion
}
