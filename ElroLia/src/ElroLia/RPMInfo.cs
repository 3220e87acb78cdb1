/*
 * Reads one package record of the data class with this type guid: name, distribution, version,
 * vendor, release, build and install times, build host, group, Source RPM, size, license, packager
 * and summary. Each getter hands a type tag and a column key to the inherited GetValue and casts
 * the boxed value. The setters are empty, so the object only reads.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable]
	public class RPMInfo : BaseDataClass
	{
		public RPMInfo()
		{
			_dataClassTypeGuid = new Guid("d54b6d02-6ff7-478a-9543-f188b895da75");
		}
		public RPMInfo( DataClassRowData data ): base(data)
		{
			// This is set after base(data) runs, so a row-backed instance also carries this guid.
			_dataClassTypeGuid = new Guid("d54b6d02-6ff7-478a-9543-f188b895da75");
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
		public string Distribution
		{
			get
			{
				return (string)GetValue("string", "Distribution");
			}
			set
            {
            }
        }
		public string Version
		{
			get
			{
				return (string)GetValue("string", "Version");
			}
			set
            {
            }
        }
		public string Vendor
		{
			get
			{
				return (string)GetValue("string", "Vendor");
			}
			set
            {
            }
        }
		public string Release
		{
			get
			{
				return (string)GetValue("string", "Release");
			}
			set
            {
            }
        }
		public DateTime BuildTime
		{
			get
			{
				// Both time columns unbox to DateTime and throw if the row holds null.
				return (DateTime)GetValue("DateTime", "Build Time");
			}
			set
            {
            }
        }
		public DateTime InstallTime
		{
			get
			{
				return (DateTime)GetValue("DateTime", "Install Time");
			}
			set
            {
            }
        }
		public string BuildHost
		{
			get
			{
				return (string)GetValue("string", "Build Host");
			}
			set
            {
            }
        }
		public string Group
		{
			get
			{
				return (string)GetValue("string", "Group");
			}
			set
            {
            }
        }
		public string SourceRPM
		{
			get
			{
				return (string)GetValue("string", "Source RPM");
			}
			set
            {
            }
        }
		public int Size
		{
			get
			{
				// Size is an int, so the cast needs GetValue to return exactly a boxed int, and a
				// value above int.MaxValue cannot be represented.
				return (int)GetValue("int", "Size");
			}
			set
            {
            }
        }
		public string License
		{
			get
			{
				return (string)GetValue("string", "License");
			}
			set
            {
            }
        }
		public string Packager
		{
			get
			{
				return (string)GetValue("string", "Packager");
			}
			set
            {
            }
        }
		public string Summary
		{
			get
			{
				return (string)GetValue("string", "Summary");
			}
			set
            {
            }
        }
	}
}
