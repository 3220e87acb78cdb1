/*
 * Reads one disk-volume row of the data class with this type guid: name, size and free space in
 * megabytes, and file system, all through the inherited GetValue. The setters do nothing.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class HWDiskVolumes : BaseDataClass
	{
		public HWDiskVolumes()
		{
			_dataClassTypeGuid = new Guid("f1920287-4505-f636-b533-45009d8b1dd7");
		}
		public HWDiskVolumes( DataClassRowData data ): base(data)
		{
			_dataClassTypeGuid = new Guid("f1920287-4505-f636-b533-45009d8b1dd7");
		}
		public string Name
		{
			get
			{
				return (string)GetValue("string", "Name");
			}
			set
            {
            }
        }
		public int SizeMB
		{
			get
			{
				// The key carries the unit, "Size (MB)", so it differs from the property name.
				// Both size columns unbox to int and throw on null.
				return (int)GetValue("int", "Size (MB)");
			}
			set
            {
            }
        }
		public int FreeMB
		{
			get
			{
				return (int)GetValue("int", "Free (MB)");
			}
			set
            {
            }
        }
		public string FileSystem
		{
			get
			{
				return (string)GetValue("string", "File System");
			}
			set
            {
            }
        }
	}
}
