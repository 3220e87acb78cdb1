/*
 * Describes one mounted filesystem as read-only properties: names and status as strings, storage
 * and inode figures as Int32, all read through the inherited GetValue with a type tag and spaced
 * column key; setters discard values.
 */
using System;

namespace ElroLia
{
    [Serializable]
	public class Disk : BaseDataClass
	{

		public Disk()
		{
            _dataClassTypeGuid = new Guid("ee20ff42-7e11-4b40-9f84-9d516805f8f3");
		}

        public Disk(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("ee20ff42-7e11-4b40-9f84-9d516805f8f3");
        }

		public String  MountPoint 
		{ 
			get
			{
				return (String)GetValue("string", "Mount Point");
			}
			set{;}
		}


		public String  PartitionName 
		{ 
			get
			{
				return (String)GetValue("string", "Partition Name");
			}
			set{;}
		}


		public Int32  TotalStorage 
		{ 
			get
			{
				// Int32 caps the storage figure at 2,147,483,647 in whatever unit the column uses,
				// and unboxing throws if GetValue hands back null or a boxed long.
				return (Int32)GetValue("int", "Total Storage");
			}
			set{;}
		}


		public Int32  FreeStorage 
		{ 
			get
			{
				return (Int32)GetValue("int", "Free Storage");
			}
			set{;}
		}


		public Int32  TotalInodes 
		{ 
			get
			{
				return (Int32)GetValue("int", "Total Inodes");
			}
			set{;}
		}


		public Int32  FreeInodes 
		{ 
			get
			{
				return (Int32)GetValue("int", "Free Inodes");
			}
			set{;}
		}


		public String  MountStatus 
		{ 
			get
			{
				return (String)GetValue("string", "Mount Status");
			}
			set{;}
		}


		public String  FilesystemType 
		{ 
			get
			{
				return (String)GetValue("string", "Filesystem Type");
			}
			set{;}
		}


	}
}
