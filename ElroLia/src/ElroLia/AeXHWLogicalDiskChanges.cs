/*
 * Exposes one row of the data class identified by the fixed type guid below as typed properties.
 * Each getter passes a type tag and a column key to the inherited GetValue and casts the boxed
 * result. Both constructors set the same guid, and the setters are empty, so values assigned to
 * the properties are dropped.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class AeXHWLogicalDiskChanges : BaseDataClass
	{
		public AeXHWLogicalDiskChanges()
		{
			_dataClassTypeGuid = new Guid("97397855-3ab5-464c-86af-730f5920cc24");
		}
		public AeXHWLogicalDiskChanges( DataClassRowData data ): base(data)
		{
			// This assignment runs after base(data) has returned, so the field holds this class's
			// guid whatever the base constructor left in it.
			_dataClassTypeGuid = new Guid("97397855-3ab5-464c-86af-730f5920cc24");
		}
		public string DeviceID
		{
			get
			{
				return (string)GetValue("string", "Device ID");
			}
			set
            {
            }
        }
		public int SizeInMBytes
		{
			get
			{
				return (int)GetValue("int", "Size in MBytes");
			}
			set
            {
            }
        }
		public DateTime LastModified
		{
			get
			{
				return (DateTime)GetValue("DateTime", "Last Modified");
			}
			set
            {
            }
        }
		public string VolumeSerialNumber
		{
			get
			{
				return (string)GetValue("string", "Volume SerialNumber");
			}
			set
            {
            }
        }
		public string Description
		{
			get
			{
				return (string)GetValue("string", "Description");
			}
			set
            {
            }
        }
		public string Status
		{
			get
			{
				return (string)GetValue("string", "Status");
			}
			set
            {
            }
        }
	}
}
